/*
 * Applies a dated series of SQL Server schema and data changes for the database behind this
 * application. Each method carries a DateTime attribute with its day and sends raw T-SQL strings
 * one at a time through this.db.ExecuteStoreCommand, in the order written. Later methods build on
 * earlier ones: for example, Copages is created on 03/06 and reshaped on 05/06 and 08/06, and
 * Hoja_carga_linea.Articulo_descripcion is added on 24/05 and filled on 25/05. No method checks
 * whether a table, column or constraint already exists, so each one assumes the schema is exactly
 * as the previous methods left it.
 */
using System;
using System.Data.Objects;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Creates two link tables, each keyed by a uniqueidentifier Codigo, and then their foreign
        /// keys. Each table must exist before its ALTER TABLE constraints can be added. Articulos,
        /// Denom_origen and Parametros_analisis must already exist with keys of matching types.
        /// Because every constraint here cascades, deleting or re-keying a parent row removes or
        /// updates the linked rows.
        /// </summary>
        [DateTime("18/05/2014")]
        public void Actualizacion_2014_05_18()
        {
            //inserta denom_origen_art
            string mSql = @"CREATE TABLE [dbo].[Denom_origen_art](
	                            [Codigo] [uniqueidentifier] NOT NULL,
	                            [Fk_do] [smallint] NOT NULL,
	                            [Fk_Art] [nvarchar](15) NOT NULL,
                                CONSTRAINT [PK_Denom_origen_art] PRIMARY KEY CLUSTERED 
                                (
	                            [Codigo] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(mSql);

            // WITH CHECK validates existing rows against the new key. The table was just created,
            // so it has no rows and the check always passes here.
            mSql = @"ALTER TABLE [dbo].[Denom_origen_art]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_art_Articulos] FOREIGN KEY([Fk_Art])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON UPDATE CASCADE
                ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE [dbo].[Denom_origen_art]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_art_Denom_origen] FOREIGN KEY([Fk_do])
                REFERENCES [dbo].[Denom_origen] ([Codigo])
                ON UPDATE CASCADE
                ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(mSql);

            // The three limits are nullable decimal(15,2), so a row can leave any of them unset.
            // The type holds up to 13 integer digits and 2 decimals, so a value such as 12.345 is
            // stored as 12.35.
            mSql = @"CREATE TABLE [dbo].[Denom_origen_param](
	                    [Codigo] [uniqueidentifier] NOT NULL,
	                    [Fk_do] [smallint] NOT NULL,
	                    [Fk_param] [int] NOT NULL,
	                    [Valor_max] [decimal](15, 2) NULL,
	                    [Valor_min] [decimal](15, 2) NULL,
	                    [Valor_opt] [decimal](15, 2) NULL,
                     CONSTRAINT [PK_Denom_origen_param] PRIMARY KEY CLUSTERED 
                    (
	                    [Codigo] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE [dbo].[Denom_origen_param]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_param_Denom_origen] FOREIGN KEY([Fk_do])
                REFERENCES [dbo].[Denom_origen] ([Codigo])
                ON UPDATE CASCADE
                ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(mSql);

            // Fk_param is int, which has to match the type of Parametros_analisis.Codigo for SQL
            // Server to accept the reference.
            mSql = @"ALTER TABLE [dbo].[Denom_origen_param]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_param_Parametros_analisis] FOREIGN KEY([Fk_param])
                REFERENCES [dbo].[Parametros_analisis] ([Codigo])
                ON UPDATE CASCADE
                ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(mSql);

        }
        [DateTime("19/05/2014")]
        public void Actualizacion_2014_05_19()
        {
            // The column is nullable with no default, so existing Sepa_cabecera rows get NULL.
            string mSql = @"ALTER TABLE [dbo].[Sepa_cabecera]  ADD Nombre_archivo nvarchar(50)";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("20/05/2014")]
        public void Actualizacion_2014_05_20()
        {
            // A NOT NULL column added to a table that may already have rows needs a default. SQL
            // Server fills every existing row with 0. The default constraint gets a
            // system-generated name.
            string mSql = @"ALTER TABLE [dbo].[Escandallo_cabecera]  ADD Tipo Tinyint NOT NULL DEFAULT (0)";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("21/05/2014")]
        public void Actualizacion_2014_05_21()
        {
            // Peso_bruto is declared NULL, but Peso_neto gives no nullability. Its NULL/NOT NULL
            // setting therefore follows the connection's ANSI null default. The same two-column
            // pattern is repeated for three more tables below.
            string mSql = @"ALTER TABLE [dbo].[Ped_venta]  ADD Peso_bruto decimal(15,2) NULL,Peso_neto decimal(15,2)";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  ADD Peso_bruto decimal(15,2) NULL,Peso_neto decimal(15,2)";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Alb_venta]  ADD Peso_bruto decimal(15,2) NULL,Peso_neto decimal(15,2)";
            this.db.ExecuteStoreCommand(mSql);

            // Existing Alb_venta rows, and new rows that don't set the column, get Validado = 1.
            mSql = @"ALTER TABLE [dbo].[Alb_venta]  ADD Validado BIT NOT NULL DEFAULT(1)";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE [dbo].[Facturas_venta]  ADD Peso_bruto decimal(15,2) NULL,Peso_neto decimal(15,2)";
            this.db.ExecuteStoreCommand(mSql);

            // Validar_alb_venta_manual starts as 0 for every existing Centros row.
            mSql = @"ALTER TABLE [dbo].[Centros]  ADD Validar_alb_venta_manual BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("22/05/2014")]
        public void Actualizacion_2014_05_22()
        {
            // Each column is dropped in its own statement. SQL Server rejects a DROP COLUMN while
            // an index or constraint still references that column, so each drop assumes none does.
            string mSql = @"ALTER TABLE [dbo].[Personas]  DROP COLUMN Cae";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Personas]  DROP COLUMN Cae2";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Personas]  DROP COLUMN Cae3";
            this.db.ExecuteStoreCommand(mSql);

            // The column is added first and the foreign key after it, because the constraint can
            // only name an existing column. With NO ACTION, deleting or re-keying a Personas row
            // that a Ped_venta row still references is rejected, not cascaded.
            mSql = @"ALTER TABLE [dbo].[Ped_venta]  ADD Fk_destinatario nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	            FK_Ped_venta_personas_destinatarios FOREIGN KEY
	            (
	            Fk_destinatario
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(mSql);

            // The address reference is a uniqueidentifier, matching the type of
            // Personas_direcciones.Codigo that the next constraint points to.
            mSql = @"ALTER TABLE [dbo].[Ped_venta]  ADD Fk_direccion_destinatario uniqueidentifier NULL";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	            FK_Ped_venta_personas_direcciones_destinatarios FOREIGN KEY
	            (
	            Fk_direccion_destinatario
	            ) REFERENCES dbo.Personas_direcciones
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(mSql);


            // Gives Alb_venta the same recipient and recipient-address columns and NO ACTION keys
            // that Ped_venta just received.
            mSql = @"ALTER TABLE [dbo].[Alb_venta]  ADD Fk_destinatario nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	            FK_Alb_venta_personas_destinatarios FOREIGN KEY
	            (
	            Fk_destinatario
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE [dbo].[Alb_venta]  ADD Fk_direccion_destinatario uniqueidentifier NULL";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	            FK_Alb_venta_personas_direcciones_destinatarios FOREIGN KEY
	            (
	            Fk_direccion_destinatario
	            ) REFERENCES dbo.Personas_direcciones
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(mSql);

        }
        [DateTime("23/05/2014")]
        public void Actualizacion_2014_05_23()
        {
            // The column is NOT NULL with DEFAULT(0), so every existing Asientos_tipo_reparto row
            // gets 0.
            string mSql = @"ALTER TABLE [dbo].[Asientos_tipo_reparto]  ADD Integracion_alralia BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("24/05/2014")]
        public void Actualizacion_2014_05_24()
        {
            // Adds the description column that Actualizacion_2014_05_25 fills. That method's
            // UPDATE fails if this one has not run first.
            string mSql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  ADD [Articulo_descripcion] [nvarchar](200) NULL";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("25/05/2014")]
        public void Actualizacion_2014_05_25()
        {
            // Copies each order line's description onto the load-sheet line whose
            // Fk_linea_ped_asociado equals Ped_venta_lineas.Id. Because of the inner join,
            // load-sheet lines with no matching order line keep NULL.
            string mSql = @"UPDATE hoja_carga_linea SET
                            hoja_carga_linea.Articulo_descripcion = Ped_venta_lineas.Articulo_descripcion
                        FROM hoja_carga_linea INNER JOIN Ped_venta_lineas ON hoja_carga_linea.Fk_linea_ped_asociado = Ped_venta_lineas.Id";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("26/05/2014")]
        public void Actualizacion_2014_05_26()
        {
            // Adds a Cae column to addresses and a Cae_destinatario column to the three sales
            // documents, all nullable nvarchar(15). This follows the removal of Cae, Cae2 and Cae3
            // from Personas on 22/05.
            string mSql = @"ALTER TABLE  Personas_direcciones ADD Cae nvarchar(15)";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE  Ped_venta ADD Cae_destinatario nvarchar(15)";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE  Alb_venta ADD Cae_destinatario nvarchar(15)";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE  Facturas_venta ADD Cae_destinatario nvarchar(15)";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("27/05/2014")]
        public void Actualizacion_2014_05_27()
        {
            // Completes the recipient columns for Facturas_venta with the same
            // column-then-constraint order and NO ACTION rules used for Ped_venta and Alb_venta.
            string mSql = @"ALTER TABLE [dbo].[Facturas_venta]  ADD Fk_destinatario nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	            FK_Facturas_venta_personas_destinatarios FOREIGN KEY
	            (
	            Fk_destinatario
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE [dbo].[Facturas_venta]  ADD Fk_direccion_destinatario uniqueidentifier NULL";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	            FK_Facturas_venta_personas_direcciones_destinatarios FOREIGN KEY
	            (
	            Fk_direccion_destinatario
	            ) REFERENCES dbo.Personas_direcciones
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(mSql);


        }
        [DateTime("28/05/2014")]
        public void Actualizacion_2014_05_28()
        {
            // Nullable, so existing Op rows get NULL for Lote_etiqueta.
            string mSql = @"ALTER TABLE [dbo].[Op]  ADD Lote_etiqueta nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("29/05/2014")]
        public void Actualizacion_2014_05_29()
        {
            // Empties both template tables before their columns are retyped. The parameter table
            // is cleared before the template table, the order any reference from it to the
            // template table would require.
            string mSql = @"DELETE FROM Plantilla_actualizacion_parametro";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"DELETE FROM Plantilla_actualizacion";
            this.db.ExecuteStoreCommand(mSql);

            // With both tables now empty, changing these columns to nvarchar(3) cannot fail on an
            // existing value that is too long. Each column then holds at most three characters,
            // e.g. "AB".
            mSql = @"ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] ALTER COLUMN Columna_excel nvarchar(3) NULL";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Plantilla_actualizacion] ALTER COLUMN Columna_serie nvarchar(3) NULL";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Plantilla_actualizacion] ALTER COLUMN Columna_documento nvarchar(3) NULL";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("30/05/2014")]
        public void Actualizacion_2014_05_30()
        {
            // Resets Descripcion to nvarchar(100) and makes it nullable.
            string mSql = @"ALTER TABLE Asientos_codigos_reparto ALTER COLUMN Descripcion nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("02/06/2014")]
        public void Actualizacion_2014_06_02()
        {
            // Same nullable nvarchar(20) Lote_etiqueta column that Op received on 28/05.
            string mSql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  ADD Lote_etiqueta nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("03/06/2014")]
        public void Actualizacion_2014_06_03()
        {
            // New lot-detail table for order lines. Quantities and costs use decimal(15,6), which
            // keeps six decimals, e.g. 1.234567. fk_Id_linea and Almacen are nullable, while Lote
            // and Cantidad are required.
            string mSql = @"CREATE TABLE [dbo].[Ped_venta_lineas_lotes](
            [Id] [uniqueidentifier] NOT NULL,
            [fk_Id_linea] [uniqueidentifier] NULL,
            [Almacen] [nvarchar](15) NULL,
            [Lote] [nvarchar](20) NOT NULL,
            [Lote_etiqueta] [nvarchar](20) NULL,
            [Precio_coste_lote] [decimal](15, 6) NULL,
            [Cantidad] [decimal](15, 6) NOT NULL,
            [Pmp] [decimal](15, 6) NULL,
            CONSTRAINT [PK_Ped_venta_lineas_lotes_1] PRIMARY KEY CLUSTERED 
            (
            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE [dbo].[Ped_venta_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_lineas_lotes_Ped_venta_lineas] FOREIGN KEY([fk_Id_linea])
            REFERENCES [dbo].[Ped_venta_lineas] ([Id])
            ON UPDATE CASCADE
            ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(mSql);
            // Enables the constraint so SQL Server enforces it on later inserts and updates.
            mSql = @"ALTER TABLE [dbo].[Ped_venta_lineas_lotes] CHECK CONSTRAINT [FK_Ped_venta_lineas_lotes_Ped_venta_lineas]";
            this.db.ExecuteStoreCommand(mSql);
            // With no ON DELETE or ON UPDATE clause, this key defaults to NO ACTION. A warehouse
            // that lot rows still reference cannot be deleted.
            mSql = @"ALTER TABLE [dbo].[Ped_venta_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_lineas_lotes_Almacenes] FOREIGN KEY([Almacen])
            REFERENCES [dbo].[Almacenes] ([Codigo])";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Ped_venta_lineas_lotes] CHECK CONSTRAINT [FK_Ped_venta_lineas_lotes_Almacenes]";
            this.db.ExecuteStoreCommand(mSql);

            // Existing Escandallo_linea rows get Redondeo = 0.
            mSql = @"ALTER TABLE Escandallo_linea ADD Redondeo tinyint NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(mSql);

            // Copages header table. At this point its series key points to Series_otros_documentos
            // and Fk_serie, Numero and Fk_centro are nullable. Actualizacion_2014_06_05 later
            // repoints the series and makes those three columns required.
            mSql = @"CREATE TABLE [dbo].[Copages](
	[Id] [uniqueidentifier] NOT NULL,
	[Fk_serie] [nvarchar](4) NULL,
	[Numero] [bigint] NULL,
	[Fecha] [date] NULL,
	[Observaciones] [nvarchar](100) NULL,
	[Fk_centro] [int] NULL,
	[Usuario_creacion] [nvarchar](15) NULL,
	[Fecha_creacion] [datetime] NULL,
 CONSTRAINT [PK_Copages] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Copages]  WITH CHECK ADD  CONSTRAINT [FK_Copages_centros] FOREIGN KEY([Fk_centro])
REFERENCES [dbo].[Centros] ([Codigo])";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Copages]  WITH CHECK ADD  CONSTRAINT [FK_Copages_Series_otros_documentos] FOREIGN KEY([Fk_serie])
REFERENCES [dbo].[Series_otros_documentos] ([Serie])";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"CREATE TABLE [dbo].[Copages_lineas](
	[Id] [uniqueidentifier] NOT NULL,
	[Fk_cabecera] [uniqueidentifier] NULL,
	[Fk_articulo] [nvarchar](15) NULL,
	[Fk_almacen] [nvarchar](15) NULL,
    [E_S] nvarchar(1) NULL,
	[Lote] [nvarchar](20) NULL,
	[Cantidad] [decimal](16, 2) NULL,
	[Observaciones] [nvarchar](500) NULL,
	[Numero_linea] [smallint] NULL,
	[Fk_movimiento] [uniqueidentifier] NULL,
	[Añada] [int] NULL,
	[Lote_etiqueta] [nvarchar](20) NULL,
 CONSTRAINT [PK_Copages_lineas] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(mSql);
            // The initial reference to Movimientos has no delete rule. Actualizacion_2014_06_08
            // replaces it with ON DELETE CASCADE.
            mSql = @"ALTER TABLE [dbo].[Copages_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Copages_lineas_Movimientos] FOREIGN KEY([Fk_movimiento])
REFERENCES [dbo].[Movimientos] ([Id])";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Copages_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Copages_lineas_Articulos] FOREIGN KEY([Fk_articulo])
REFERENCES [dbo].[Articulos] ([Codigo])";
            this.db.ExecuteStoreCommand(mSql);
            // The constraint name is used as it stands; it actually points at Copages. Deleting a
            // Copages header deletes its lines through ON DELETE CASCADE.
            mSql = @"ALTER TABLE [dbo].[Copages_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Copages_lineas_Inventario_cabecera] FOREIGN KEY([Fk_cabecera])
REFERENCES [dbo].[Copages] ([Id])
ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Copages_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Copages_lineas_Almacenes] FOREIGN KEY([Fk_almacen])
REFERENCES [dbo].[Almacenes] ([Codigo])";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("04/06/2014")]
        public void Actualizacion_2014_06_04()
        {
            string mSql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  ADD Bultos int NULL";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("05/06/2014")]
        public void Actualizacion_2014_06_05()
        {
            // Creates the series table that Copages.Fk_serie is re-pointed to further down in this
            // method.
            string mSql = @"CREATE TABLE [dbo].[Series_copages](
	[Serie] [nvarchar](4) NOT NULL,
	[Descripcion] [nvarchar](100) NULL,
 CONSTRAINT [PK_Series_copages] PRIMARY KEY CLUSTERED 
(
	[Serie] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(mSql);

            // Both foreign keys on Copages are dropped first, because SQL Server does not allow
            // ALTER COLUMN on a column that a foreign key uses.
            mSql = @"ALTER TABLE dbo.Copages	DROP CONSTRAINT FK_Copages_Series_otros_documentos";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE dbo.Copages DROP CONSTRAINT FK_Copages_centros";
            this.db.ExecuteStoreCommand(mSql);

            // Switching these columns to NOT NULL fails if any existing Copages row has NULL in
            // Fk_serie, Numero or Fk_centro.
            mSql = @"ALTER TABLE [dbo].[Copages] ALTER COLUMN Fk_serie nvarchar(4) NOT NULL";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Copages] ALTER COLUMN Numero BigInt NOT NULL";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE [dbo].[Copages] ALTER COLUMN Fk_centro int NOT NULL";
            this.db.ExecuteStoreCommand(mSql);

            // A new constraint is checked against existing rows by default, and Series_copages was
            // created empty above. This statement therefore succeeds only when Copages has no row
            // with a series value.
            mSql = @"ALTER TABLE dbo.Copages ADD CONSTRAINT
	                FK_Copages_Series_copages FOREIGN KEY
	                (
	                Fk_serie
	                ) REFERENCES dbo.Series_copages
	                (
	                Serie
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(mSql);
            // Recreates the centre key under its old name, now over the NOT NULL Fk_centro column,
            // with NO ACTION on update and delete.
            mSql = @" ALTER TABLE dbo.Copages ADD CONSTRAINT
	                FK_Copages_centros FOREIGN KEY
	                (
	                Fk_centro
	                ) REFERENCES dbo.Centros
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("06/06/2014")]
        public void Actualizacion_2014_06_06()
        {
            // Starts a rebuild of Lotes by copy, drop and rename. The foreign keys from Lotes to
            // Almacenes and Centros are dropped first. Tmp_Lotes has no column for either table,
            // so whatever columns those keys covered are not carried over.
            string mSql = @"ALTER TABLE dbo.Lotes	DROP CONSTRAINT FK_Lotes_Almacenes";
            this.db.ExecuteStoreCommand(mSql);
            // Sets lock escalation on Almacenes to table level.
            mSql = @"ALTER TABLE dbo.Almacenes SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE dbo.Lotes	DROP CONSTRAINT FK_Lotes_Centros";
            this.db.ExecuteStoreCommand(mSql);


            // Tmp_Lotes is created as a heap with no key. The primary key and foreign keys are
            // added only after the rename, under their final names.
            mSql = @"CREATE TABLE dbo.Tmp_Lotes
	        (
	        Id uniqueidentifier NOT NULL,
	        Fk_articulo nvarchar(15) NOT NULL,
	        Lote nvarchar(20) NOT NULL,
	        Fecha_lote datetime NULL,
	        Fecha_alta datetime NULL,
	        Cantidad decimal(15, 2) NULL,
	        Lote_etiqueta nvarchar(20) NULL,
	        Añada int NULL
	        )  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(mSql);


            // The copy runs only when Lotes has rows. It is wrapped in EXEC, so the INSERT is
            // compiled only at that point. TABLOCKX with HOLDLOCK takes and keeps an exclusive
            // lock on Lotes while it is read.
            mSql = @"IF EXISTS(SELECT * FROM dbo.Lotes)
	 EXEC('INSERT INTO dbo.Tmp_Lotes (Id, Fk_articulo, Lote, Fecha_lote, Fecha_alta, Cantidad, Lote_etiqueta, Añada)
		SELECT Id, Fk_articulo, Lote, Fecha_lote, Fecha_alta, Cantidad, Lote_etiqueta, Añada FROM dbo.Lotes WITH (HOLDLOCK TABLOCKX)')";
            this.db.ExecuteStoreCommand(mSql);

            // The three child tables' foreign keys into Lotes must be dropped first, because SQL
            // Server refuses to drop a table that a foreign key still references.
            mSql = @"ALTER TABLE dbo.Lotes_variedades	DROP CONSTRAINT FK_Lotes_variedades_Lotes";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE dbo.Lotes_tratamientos	DROP CONSTRAINT FK_Lotes_tratamientos_Lotes";
            this.db.ExecuteStoreCommand(mSql);
            mSql = @"ALTER TABLE dbo.Lotes_analisis	DROP CONSTRAINT FK_Lotes_analisis_Lotes";
            this.db.ExecuteStoreCommand(mSql);

            // Dropping Lotes also drops its own constraints, including its old key to Articulos,
            // which is re-added below.
            mSql = @"DROP TABLE dbo.Lotes";
            this.db.ExecuteStoreCommand(mSql);

            // Gives the copied table the old name, so the constraints below and the rest of the
            // program see it as Lotes.
            mSql = @"EXECUTE sp_rename N'dbo.Tmp_Lotes', N'Lotes', 'OBJECT'";
            this.db.ExecuteStoreCommand(mSql);

            // Restores the clustered primary key on Id. This fails if the copied rows contain
            // duplicate Ids.
            mSql = @"ALTER TABLE dbo.Lotes ADD CONSTRAINT
	                PK_Lotes PRIMARY KEY CLUSTERED 
	                (
	                Id
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE dbo.Lotes ADD CONSTRAINT
	            FK_Lotes_Articulos FOREIGN KEY
	            (
	            Fk_articulo
	            ) REFERENCES dbo.Articulos
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(mSql);
            // The child keys are restored with CASCADE, so deleting or re-keying a lot carries
            // through to its analyses, treatments and varieties. The child column names
            // (Fk_id_lotes, Fk_id_lote) are used as they stand in each table.
            mSql = @"ALTER TABLE dbo.Lotes_analisis ADD CONSTRAINT
	            FK_Lotes_analisis_Lotes FOREIGN KEY
	            (
	            Fk_id_lotes
	            ) REFERENCES dbo.Lotes
	            (
	            Id
	            ) ON UPDATE  CASCADE 
	             ON DELETE  CASCADE";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	                FK_Lotes_tratamientos_Lotes FOREIGN KEY
	                (
	                Fk_id_lotes
	                ) REFERENCES dbo.Lotes
	                (
	                Id
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  CASCADE";
            this.db.ExecuteStoreCommand(mSql);

            mSql = @"ALTER TABLE dbo.Lotes_variedades ADD CONSTRAINT
	                FK_Lotes_variedades_Lotes FOREIGN KEY
	                (
	                Fk_id_lote
	                ) REFERENCES dbo.Lotes
	                (
	                Id
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  CASCADE 
	                ";
            this.db.ExecuteStoreCommand(mSql);



        }
        [DateTime("07/06/2014")]
        public void Actualizacion_2014_06_07()
        {
            // Adds a nullable nvarchar(3) column, the same size as the other
            // Plantilla_actualizacion columns set on 29/05.
            string mSql = @"ALTER TABLE [dbo].[Plantilla_actualizacion] ADD Columna_articulo nvarchar(3) NULL";
            this.db.ExecuteStoreCommand(mSql);
        }
        [DateTime("08/06/2014")]
        public void Actualizacion_2014_06_08()
        {
          
            // SQL Server cannot change a foreign key's actions in place, so the key is dropped and
            // recreated under the same name.
            string mSql = @"ALTER TABLE dbo.Copages_lineas
	                DROP CONSTRAINT FK_Copages_lineas_Movimientos";
            this.db.ExecuteStoreCommand(mSql);
            // With ON DELETE CASCADE, deleting a Movimientos row now deletes the Copages_lineas
            // rows that reference it. Updates to Movimientos.Id are still rejected while lines
            // reference it.
            mSql = @"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
	                FK_Copages_lineas_Movimientos FOREIGN KEY
	                (
	                Fk_movimiento
	                ) REFERENCES dbo.Movimientos
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                ON DELETE  CASCADE";
            this.db.ExecuteStoreCommand(mSql);
        }

    }

}

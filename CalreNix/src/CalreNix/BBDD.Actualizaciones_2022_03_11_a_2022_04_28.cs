/*
 * Evolves a SQL Server database one step per public method, each tagged with a DateTimeAttribute
 * string that mirrors its name and each sending fixed SQL text through db.ExecuteStoreCommand,
 * discarding the returned value. Most steps add nullable columns, foreign keys, an index or whole
 * tables, and a few backfill rows so the new columns or tables start with data. Several steps
 * build on objects made by earlier ones (Inventario_cabecera.Hora, Alb_liq.Estado,
 * Web_datos_temporales, Objetos_temporales), so the methods must run in name order. Most ALTER
 * TABLE ADD statements carry no existence check and fail on a second run, so each method is meant
 * to run once per database. Some methods have empty bodies and change nothing.
 */
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Actualizacion ejecutada el 11/03/2022
        /// </summary>
        [DateTimeAttribute("11/03/2022")]
        public void Actualizacion_2022_03_11()
        {
            //Añadimos campo importe dto en monedero
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_lineas ADD
	                                    Valor_dto_monedero decimal(15, 6) NULL,
	                                    Importe_dto_monedero decimal(15, 6) NULL");


            //Agregamos la tabla para guardar los movimientos del monedero
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Movs_monedero](
	                                    [Id] [uniqueidentifier] NOT NULL,
	                                    [Terminal] [smallint] NULL,
	                                    [Fecha] [datetime] NOT NULL,
	                                    [Fk_persona] [nvarchar](15) NULL,
	                                    [Concepto] [nvarchar](50) NULL,
	                                    [E_S] [nchar](1) NOT NULL,
	                                    [Importe] [decimal](20, 6) NOT NULL,
	                                    [SerieTipoDoc_origen] [nvarchar](4) NULL,
	                                    [SerieTipoMov_origen] [nvarchar](5) NULL,
	                                    [NumeroMov_origen] [bigint] NULL,
	                                    [Usuario_alta] [nvarchar](50) NOT NULL,
	                                    [Fecha_alta] [datetime] NOT NULL,
                                     CONSTRAINT [PK_Movs_monedero] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id] ASC
                                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]");
            // Runs only after the CREATE TABLE above, since the constraint needs Movs_monedero to
            // exist. ON UPDATE CASCADE rewrites Fk_persona in every move when a person's Codigo
            // changes, while ON DELETE NO ACTION makes SQL Server reject deleting a person who
            // still has moves. Fk_persona is nullable, so a move with no person is not checked
            // against Personas at all.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movs_monedero ADD CONSTRAINT
	                                    FK_Movs_monedero_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION ");

            //Añadimos campo a la persona para indicar si utiliza los descuentos en monedero.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Dtos_monedero bit NULL");

            //Añadimos campo a las formas de pago para indicar si tiene descuento en monedero
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago ADD Monedero bit NULL");

        }

        /// <summary>
        /// Actualizacion ejecutada el 12/03/2022
        /// </summary>
        [DateTimeAttribute("12/03/2022")]
        public void Actualizacion_2022_03_12()
        {
            //Añadimos campo parámetros en monedero
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Tipo_monedero tinyint NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 13/03/2022
        /// </summary>
        [DateTimeAttribute("13/03/2022")]
        public void Actualizacion_2022_03_13()
        {
            //Almacenes envase asociado
            string sSql = @"ALTER TABLE dbo.Almacenes ADD
	                            Fk_articulo_envase_asociado nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Almacenes ADD CONSTRAINT
	                            FK_Almacenes_Articulos FOREIGN KEY
	                            (
	                            Fk_articulo_envase_asociado
	                            ) REFERENCES dbo.Articulos
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
	
                            ;
                            ALTER TABLE dbo.Parametros ADD
	                            Fk_articulo_envase_habitual_bigbag nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                            FK_Parametros_ArticulosEnvaseHabitualBigBag FOREIGN KEY
	                            (
	                            Fk_articulo_envase_habitual_bigbag
	                            ) REFERENCES dbo.Articulos
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION ";

            // The four statements go in one text separated by semicolons: each column is added
            // before its foreign key, because the constraint names the column. Both keys point at
            // Articulos.Codigo with NO ACTION, so an article referenced from Almacenes or
            // Parametros cannot be deleted or have its Codigo changed. NULL values in the new
            // columns are not checked, so existing rows stay valid.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 14/03/2022
        /// </summary>
        [DateTimeAttribute("14/03/2022")]
        public void Actualizacion_2022_03_14()
        {
            //Campo tipo no conformidad
            string sSql = @"ALTER TABLE dbo.Expediente_accion_respuesta ADD
	                        Tipo_no_conformidad int NULL"; //sin indice

            // Existing rows of Expediente_accion_respuesta read NULL in the new column until
            // something writes it; being nullable, the ADD succeeds on a table that already holds
            // rows.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 15/03/2022
        /// </summary>
        [DateTimeAttribute("15/03/2022")]
        public void Actualizacion_2022_03_15()
        {
            //Campos de posición en las personas
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                Latitud decimal(18, 15) NULL,
	                                Longitud decimal(18, 15) NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 16/03/2022
        /// </summary>
        [DateTimeAttribute("16/03/2022")]
        public void Actualizacion_2022_03_16()
        {
            //Campo estado del almacén
            string sSql = @"ALTER TABLE dbo.Almacenes ADD
	                            Estado_almacen tinyint NULL
                                ;
                                DECLARE @v sql_variant 
                                SET @v = N'1-Entrada provisional  2-Entrada definitiva'
                                EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Almacenes', N'COLUMN', N'Estado_almacen'
                                ;"; //sin indice

            // The batch first adds the column, then attaches an MS_Description extended property
            // to it; the property step needs the column to exist, which is why it follows the
            // ALTER. The value is passed through a sql_variant variable because that is the type
            // sp_addextendedproperty takes for the value. The description lists the two codes the
            // tinyint is meant to hold; existing rows start as NULL, which is neither of them.
            // Running the text again fails because both the column and the property already exist.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 17/03/2022
        /// </summary>
        [DateTimeAttribute("17/03/2022")]
        public void Actualizacion_2022_03_17()
        {
            // Recogidas de productos en el pre-pedido
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_previo ADD Fecha_recogida datetime NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 18/03/2022
        /// </summary>
        [DateTimeAttribute("18/03/2022")]
        public void Actualizacion_2022_03_18()
        {
            // Hora Cierre inventario
            db.ExecuteStoreCommand("ALTER TABLE dbo.Inventario_cabecera ADD Hora time(7) NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 19/03/2022
        /// </summary>
        [DateTimeAttribute("19/03/2022")]
        public void Actualizacion_2022_03_19()
        {
            // Hora Cierre inventario
            db.ExecuteStoreCommand("update Inventario_cabecera set Hora = '23:59:59' where hora is null");
        }

        /// <summary>
        /// Actualizacion ejecutada el 20/03/2022
        /// </summary>
        [DateTimeAttribute("20/03/2022")]
        public void Actualizacion_2022_03_20()
        {
            // Remesa del pre-pedido
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_previo ADD Remesa_pre_pedido bigint NULL");
            // The same Remesa_pre_pedido column, with the same bigint type, is added to Ped_venta
            // as to Ped_venta_previo above.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta ADD Remesa_pre_pedido bigint NULL");
            // Third table to get the identical Remesa_pre_pedido bigint column; each ALTER is its
            // own call.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Remesa_pre_pedido bigint NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 21/03/2022
        /// </summary>
        [DateTimeAttribute("21/03/2022")]
        public void Actualizacion_2022_03_21()
        {
            // Logo Denomonación de origen
            string sSql = @"ALTER TABLE Denom_origen ADD Logo_DO image NULL";

            // Denom_origen is written without the dbo prefix, so it resolves through the
            // connection's default schema. The image type stores binary data of up to 2 GB per
            // row; existing rows hold NULL.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 22/03/2022
        /// </summary>
        [DateTimeAttribute("22/03/2022")]
        public void Actualizacion_2022_03_22()
        {
            //Imagen del contrato de compraventa en los parametros
            string sSql = @"ALTER TABLE dbo.Parametros ADD Imagen_contrato_compra image NULL";

            // Adds a nullable image column to Parametros, so existing rows start with no stored
            // image.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 23/03/2022
        /// </summary>
        [DateTimeAttribute("23/03/2022")]
        public void Actualizacion_2022_03_23()
        {
            //No permitir productos repetidos en las fichas técnicas materia prima/productos
            string sSql = @"CREATE UNIQUE NONCLUSTERED INDEX[IX_Escandallo_cabecera_articulo] ON[dbo].[Escandallo_cabecera]
                            (
                        [Fk_articulo] ASC,
                        [Fk_ficha_tecnica] ASC,
                        [Fk_centro_habitual] ASC,
                        [Tipo] ASC
                    )  WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = ON, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 80) ON [PRIMARY]
                    ";

            // The index is UNIQUE over the four columns together, so two Escandallo_cabecera rows
            // may share an article only if they differ in technical sheet, usual centre or Tipo.
            // SQL Server treats NULLs as equal in a unique index: rows (A, F1, NULL, 1) and (A,
            // F1, NULL, 1) clash, while (A, F1, NULL, 2) is allowed. With IGNORE_DUP_KEY OFF an
            // insert or update that would duplicate a key is rejected with an error, and building
            // the index fails if the table already holds duplicates. DROP_EXISTING = ON replaces
            // an index of the same name; FILLFACTOR = 80 leaves about a fifth of each leaf page
            // free.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 24/03/2022
        /// </summary>
        [DateTimeAttribute("24/03/2022")]
        public void Actualizacion_2022_03_24()
        {
            //Empresa para los documentos de salida hacia fogaiba
            string sSql = @"ALTER TABLE dbo.Parametros ADD Codigo_empresa_doc_fogaiba int NULL";

            // Nullable int on Parametros; existing rows hold NULL until set.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 25/03/2022
        /// </summary>
        [DateTimeAttribute("25/03/2022")]
        public void Actualizacion_2022_03_25()
        {
            //parámetros de imprimir cheque liquidación inmediata
            string sSql = @"ALTER TABLE dbo.Parametros ADD Imprimir_cheque_liq_inmediata bit NULL";

            // A nullable bit gives three states on existing rows: NULL until set, then 0 or 1.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 26/03/2022
        /// </summary>
        [DateTimeAttribute("26/03/2022")]
        public void Actualizacion_2022_03_26()
        {
            //parámetro del informe de albarán de cosecha
            string sSql = @"ALTER TABLE dbo.Parametros ADD rpt_alb_cosecha nvarchar(100) NULL";

            // Nullable nvarchar(100) on Parametros; sSql is then reused for a second, independent
            // statement on another table.
            db.ExecuteStoreCommand(sSql);

            //de que seccion no imprimir el analits en el albaran
            sSql = @"ALTER TABLE dbo.Param_analisis_seccion ADD No_imprimir_en_albaran bit NULL";

            // Second ALTER in this method, sent as its own call, adding a nullable bit per row of
            // Param_analisis_seccion.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 27/03/2022
        /// </summary>
        [DateTimeAttribute("27/03/2022")]
        public void Actualizacion_2022_03_27()
        {
        }

        /// <summary>
        /// Actualizacion ejecutada el 28/03/2022
        /// </summary>
        [DateTimeAttribute("28/03/2022")]
        public void Actualizacion_2022_03_28()
        {
            //email para enviar los tiquets de caja por correo electrónico.
            string sSql = @"ALTER TABLE dbo.Parametros ADD Email_envio_tiquets nvarchar(300) NULL";

            // Holds text of up to 300 characters; existing Parametros rows start as NULL.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 29/03/2022
        /// </summary>
        [DateTimeAttribute("29/03/2022")]
        public void Actualizacion_2022_03_29()
        {
            //Nuevo campo en expediente marca trazas
            string sSql = @"ALTER TABLE dbo.Expediente_marca_trazas ADD Tipo tinyint NULL";

            // tinyint allows values 0 to 255; existing Expediente_marca_trazas rows read NULL.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 30/03/2022
        /// </summary>
        [DateTimeAttribute("30/03/2022")]
        public void Actualizacion_2022_03_30()
        {
            //Nuevo campo precio transportista en Alb_liq
            string sSql = @"ALTER TABLE dbo.Alb_liq ADD Precio_transportista decimal(15, 6) NULL";

            // decimal(15, 6) keeps six decimals and up to nine integer digits, so the largest
            // value is 999999999.999999.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 31/03/2022
        /// </summary>
        [DateTimeAttribute("31/03/2022")]
        public void Actualizacion_2022_03_31()
        {
        }

        /// <summary>
        /// Actualizacion ejecutada el 01/04/2022
        /// </summary>
        [DateTimeAttribute("01/04/2022")]
        public void Actualizacion_2022_04_01()
        {
            //Añadir el iva y el valor_iva a pagos_lineas
            string sSql = @"IF NOT EXISTS (
                                        SELECT * 
                                        FROM INFORMATION_SCHEMA.COLUMNS 
                                        WHERE TABLE_NAME = 'Pagos_cuenta_lineas' 
                                        AND COLUMN_NAME = 'Fk_codigo_iva'
                                    )
                                        ALTER TABLE Pagos_cuenta_lineas
                                        ADD Fk_codigo_iva SMALLINT;

                                    IF NOT EXISTS (
                                        SELECT * 
                                        FROM INFORMATION_SCHEMA.COLUMNS 
                                        WHERE TABLE_NAME = 'Pagos_cuenta_lineas' 
                                        AND COLUMN_NAME = 'Valor_iva'
                                    )
                                        ALTER TABLE Pagos_cuenta_lineas
                                        ADD Valor_iva DECIMAL(5, 2);";

            // Each ADD is guarded by an INFORMATION_SCHEMA.COLUMNS lookup, so on a database where
            // a column already exists that ADD is skipped instead of failing, and this method can
            // run again. The columns are added without NULL or NOT NULL, which under default
            // settings makes them nullable. Valor_iva as DECIMAL(5, 2) holds values from -999.99
            // to 999.99, such as 21.00; Fk_codigo_iva gets no foreign key here.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 02/04/2022
        /// </summary>
        [DateTimeAttribute("02/04/2022")]
        public void Actualizacion_2022_04_02()
        {
        }

        /// <summary>
        /// Actualizacion ejecutada el 03/04/2022
        /// </summary>
        [DateTimeAttribute("03/04/2022")]
        public void Actualizacion_2022_04_03()
        {
            //Añadir a Pagos_cuenta_lineas el campo aplicacion_irpf y importe_impuestos_incluidos
            db.ExecuteStoreCommand(@"ALTER TABLE Pagos_cuenta_lineas ADD Aplicacion_irpf tinyint NULL, Importe_impuestos_incluidos decimal(15,6) NULL ");
        }

        /// <summary>
        /// Actualizacion ejecutada el 04/04/2022
        /// </summary>
        [DateTimeAttribute("04/04/2022")]
        public void Actualizacion_2022_04_04()
        {
            //Añadir fecha caducidad en persona
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Fecha_cad_op_agri_eco datetime NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 05/04/2022
        /// </summary>
        [DateTimeAttribute("05/04/2022")]
        public void Actualizacion_2022_04_05()
        {
            //Añadir campo para indicar si lleva o no logotipo de la empresa en la etiqueta
            db.ExecuteStoreCommand(@"ALTER TABLE Etiquetas_palets ADD Sin_logo BIT NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 06/04/2022
        /// </summary>
        [DateTimeAttribute("06/04/2022")]
        public void Actualizacion_2022_04_06()
        {
            //Añadir campo en artículo
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Desc_tipo_prod_etiq_caja nvarchar(30) NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 07/04/2022
        /// </summary>
        [DateTimeAttribute("07/04/2022")]
        public void Actualizacion_2022_04_07()
        {
        }

        /// <summary>
        /// Actualizacion ejecutada el 08/04/2022
        /// </summary>
        [DateTimeAttribute("08/04/2022")]
        public void Actualizacion_2022_04_08()
        {
            //Lote etiqueta temporal de op 
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_temporal ADD Lote_etiqueta nvarchar(20) NULL");

            //Ocultar carga componentes intranet en artículos
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Ocultar_carga_componentes_intranet bit NULL");

            //Nuevos campos para el pre-pedido
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                                    Fk_finca1 int NULL,
	                                    Fk_finca2 int NULL,
	                                    Fk_finca3 int NULL,
	                                    Fk_finca4 int NULL,
	                                    Pol_parcela nvarchar(200) NULL,
	                                    C_postal nvarchar(10) NULL,
	                                    Fk_envase int NULL");

        }

        /// <summary>
        /// Actualizacion ejecutada el 09/04/2022
        /// </summary>
        [DateTimeAttribute("09/04/2022")]
        public void Actualizacion_2022_04_09()
        {
        }

        /// <summary>
        /// Actualizacion ejecutada el 10/04/2022
        /// </summary>
        [DateTimeAttribute("10/04/2022")]
        public void Actualizacion_2022_04_10()
        {
            //Campos para liquidación de flete transportista
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Estado tinyint NULL");
            // Each Alb_liq column goes in its own call; Estado, added just above as nullable, is
            // reshaped by Actualizacion_2022_04_11, which fills its NULLs with 0 before making it
            // NOT NULL with a default of 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Usuario_anulacion nvarchar(50) NULL");
            // Nullable datetime, so existing Alb_liq rows start with no value here.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Fecha_anulacion datetime NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 11/04/2022
        /// </summary>
        [DateTimeAttribute("11/04/2022")]
        public void Actualizacion_2022_04_11()
        {
            //Nuevo por error puesto anteriormente sin actualizar la consistencia en bbdd existente no necesario en futuras bbdd
            db.ExecuteStoreCommand(@"UPDATE [Alb_liq] SET [Estado] = 0 WHERE [Estado] IS NULL;
                                    ALTER TABLE [Alb_liq] ALTER COLUMN [Estado] TINYINT NOT NULL;
                                    ALTER TABLE [Alb_liq] ADD CONSTRAINT [DF_Estado_default] DEFAULT 0 FOR [Estado];
                                    ");
        }

        /// <summary>
        /// Actualizacion ejecutada el 12/04/2022
        /// </summary>
        [DateTimeAttribute("12/04/2022")]
        public void Actualizacion_2022_04_12()
        {
            //Activos campo porcentaje de subvención permitir nulo
            db.ExecuteStoreCommand(@"ALTER TABLE Activos ALTER COLUMN porcentaje_subvencion decimal(7,4) NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 13/04/2022
        /// </summary>
        [DateTimeAttribute("13/04/2022")]
        public void Actualizacion_2022_04_13()
        {
            //Añadir el almacén a op_componentes_temporal
            string sSql = @"ALTER TABLE dbo.Op_componentes_temporal ADD
	                                    Fk_almacen nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Op_componentes_temporal ADD CONSTRAINT
	                                    FK_Op_componentes_temporal_Almacenes FOREIGN KEY
	                                    (
	                                    Fk_almacen
	                                    ) REFERENCES dbo.Almacenes
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ";
            // Column and foreign key travel in one batch, the column first because the constraint
            // names it. NO ACTION on both sides means an Almacenes row referenced by
            // Op_componentes_temporal cannot be deleted or have its Codigo changed, and NULL in
            // Fk_almacen is not checked.
            db.ExecuteStoreCommand(sSql);

        }

        /// <summary>
        /// Actualizacion ejecutada el 14/04/2022
        /// </summary>
        [DateTimeAttribute("14/04/2022")]
        public void Actualizacion_2022_04_14()
        {
        }

        /// <summary>
        /// Actualizacion ejecutada el 15/04/2022
        /// </summary>
        [DateTimeAttribute("15/04/2022")]
        public void Actualizacion_2022_04_15()
        {
            //Añadir el identificador de cierre a cierres de caja
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD Num_cierre_externo nvarchar(20) NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 16/04/2022
        /// </summary>
        [DateTimeAttribute("16/04/2022")]
        public void Actualizacion_2022_04_16()
        {
            //Añadir tabla web_datos_temporales
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Web_datos_temporales]( 
                                  [Id] [uniqueidentifier] NOT NULL,
                                  [Tipo_dato] [tinyint] NOT NULL,
                                  [Fecha_hora] [datetime] NOT NULL,
                                  [VarGuid1] [uniqueidentifier] NULL,
                                  [VarString1] [nvarchar](50) NULL,
                                  [VarString2] [nvarchar](50) NULL,
                             CONSTRAINT [PK_Web_datos_temporales] PRIMARY KEY CLUSTERED 
                            (
                                  [Id] ASC
                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]");
            // Must follow the CREATE TABLE. With this default, an insert that omits Id gets a
            // fresh GUID from newid(); an explicit NULL is still rejected because Id is NOT NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Web_datos_temporales] ADD  CONSTRAINT [DF_Web_datos_temporales_Id]  DEFAULT (newid()) FOR [Id]");
            // An insert that omits Fecha_hora gets the server's current local time from getdate()
            // at the moment of the insert.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Web_datos_temporales] ADD  CONSTRAINT [DF_Web_datos_temporales_Fecha_hora]  DEFAULT (getdate()) FOR [Fecha_hora]");

        }

        /// <summary>
        /// Actualizacion ejecutada el 17/04/2022
        /// </summary>
        [DateTimeAttribute("17/04/2022")]
        public void Actualizacion_2022_04_17()
        {
            //Añadir la columna programa a la tabla de auditoria
            string sSql = @"ALTER TABLE dbo.Auditoria ADD    Programa nvarchar(50) NULL";
            // Nullable nvarchar(50) on Auditoria; existing audit rows read NULL.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 18/04/2022
        /// </summary>
        [DateTimeAttribute("18/04/2022")]
        public void Actualizacion_2022_04_18()
        {
            //Añadir en Formas de pago los dos nuevos campos marcar_gen_fac_venta e imp_alternativa
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago ADD  Tpv_marcar_gen_fac_venta BIT NULL,Tpv_marcar_imp_alternativa BIT NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 19/04/2022
        /// </summary>
        [DateTimeAttribute("19/04/2022")]
        public void Actualizacion_2022_04_19()
        {
            //Añadir en series de pedidos de venta el campo Forzar_serie_alb_venta
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_pedidos_venta ADD Forzar_serie_alb_venta bit NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 20/04/2022
        /// </summary>
        [DateTimeAttribute("20/04/2022")]
        public void Actualizacion_2022_04_20()
        {
            //Nuevo campo no conformidad en Expediente Accion Respuesta
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_accion_respuesta ADD No_conformidad nvarchar(500) NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 21/04/2022
        /// </summary>
        [DateTimeAttribute("21/04/2022")]
        public void Actualizacion_2022_04_21()
        {
            //Añadir en Facturas_simpl_lineas los campos Cantidad_con_tara,Cantidad_tara,Fk_envase,Numero_envases
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_lineas ADD
	                                    Cantidad_con_tara decimal(15, 6) NULL,
	                                    Cantidad_tara decimal(15, 6) NULL,
	                                    Fk_envase int NULL,
	                                    Numero_envases int NULL
                                    ;
                                    ALTER TABLE dbo.Facturas_simpl_lineas ADD CONSTRAINT
	                                    FK_Facturas_simpl_lineas_Envases FOREIGN KEY
	                                    (
	                                    Fk_envase
	                                    ) REFERENCES dbo.Envases
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ");
        }

        /// <summary>
        /// Actualizacion ejecutada el 22/04/2022
        /// </summary>
        [DateTimeAttribute("22/04/2022")]
        public void Actualizacion_2022_04_22()
        {
        }

        /// <summary>
        /// Actualizacion ejecutada el 23/04/2022
        /// </summary>
        [DateTimeAttribute("23/04/2022")]
        public void Actualizacion_2022_04_23()
        {
            //Añadir dos columnas en inventario_linea
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_linea ADD 
                                        ValidadoFk_persona nvarchar(15) NULL,
                                        ValidadoFecha_hora datetime NULL");
            // Depends on Actualizacion_2022_04_16 having created Web_datos_temporales; this adds a
            // nullable datetime beside the existing VarGuid1, VarString1 and VarString2.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Web_datos_temporales ADD
                                        VarDateTime1 datetime NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 24/04/2022
        /// </summary>
        [DateTimeAttribute("24/04/2022")]
        public void Actualizacion_2022_04_24()
        {
            //Añadir a la tabla objetos_temporales
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Objetos_temporales
	                            (
	                            Id uniqueidentifier NOT NULL,
	                            Descripción nvarchar(200) NULL,
	                            SerieTipoDoc nvarchar(4) NULL,
	                            Fecha_hora datetime NULL,
	                            Fk_persona nvarchar(15) NULL,
	                            N_lineas int NULL,
	                            Importe decimal(15, 2) NULL,
	                            Objeto varbinary(MAX) NULL
	                            )  ON [PRIMARY]
	                             TEXTIMAGE_ON [PRIMARY]
                            ;
                            ALTER TABLE dbo.Objetos_temporales ADD CONSTRAINT
	                            PK_Objetos_temporales PRIMARY KEY CLUSTERED 
	                            (
	                            Id
	                            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                            ");
        }

        /// <summary>
        /// Actualizacion ejecutada el 25/04/2022
        /// </summary>
        [DateTimeAttribute("25/04/2022")]
        public void Actualizacion_2022_04_25()
        {
            //Añadir a la tabla objetos_temporales
            db.ExecuteStoreCommand(@"ALTER TABLE Objetos_temporales ADD ObjetoJson nvarchar(max) NULL");
        }

        /// <summary>
        /// Actualizacion ejecutada el 26/04/2022
        /// </summary>
        [DateTimeAttribute("26/04/2022")]
        public void Actualizacion_2022_04_26()
        {
            //Añadir a la tabla objetos_temporales
            db.ExecuteStoreCommand(@"ALTER TABLE Objetos_temporales ADD Terminal int NULL,Nombre_pc nvarchar(100)");
        }

        /// <summary>
        /// Actualizacion ejecutada el 27/04/2022
        /// </summary>
        [DateTimeAttribute("27/04/2022")]
        public void Actualizacion_2022_04_27()
        {
            //Añadir a la tabla [dbo].[Hoja_carga_linea]
            string sSql= @"ALTER TABLE dbo.Hoja_carga_linea ADD Fk_direccion_destinatario uniqueidentifier NULL";
            // The column is added in its own call before the constraint below, which refers to it.
            db.ExecuteStoreCommand(sSql);
            // The foreign key links the new uniqueidentifier column to Personas_direcciones.Codigo
            // with NO ACTION, so an address used by a Hoja_carga_linea row cannot be deleted or
            // rekeyed; NULL values are not checked.
            sSql = @"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT FK_hoja_carga_linea_Personas_direccion_destinatario FOREIGN KEY (Fk_direccion_destinatario) REFERENCES dbo.Personas_direcciones(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            // Sends the constraint built in sSql, which only succeeds because the column now
            // exists.
            db.ExecuteStoreCommand(sSql);
            //Añadir a series pedidos de venta el campo Productos_excluidos_necesidades
            sSql = @"ALTER TABLE dbo.Series_pedidos_venta ADD  Productos_excluidos_necesidades BIT NULL";
            // Series_pedidos_venta already gained Forzar_serie_alb_venta in
            // Actualizacion_2022_04_19; this adds another nullable bit alongside it.
            db.ExecuteStoreCommand(sSql);
        }

        /// <summary>
        /// Actualizacion ejecutada el 28/04/2022
        /// </summary>
        [DateTimeAttribute("28/04/2022")]
        public void Actualizacion_2022_04_28()
        {
            // First adds six nullable columns so the address details can be stored on each
            // Expedientes_direcciones row; the following statements fill them and then build and
            // fill two child tables, in an order where every table and column exists before it is
            // used.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expedientes_direcciones ADD
	                        Descripcion nvarchar(200) NULL,
	                        Direccion nvarchar(100) NULL,
	                        Municipio nvarchar(100) NULL,
	                        Codigo_postal nvarchar(10) NULL,
	                        Comarca nvarchar(100) NULL,
	                        Provincia nvarchar(100) NULL");

            // Copies the current values from the linked Personas_direcciones row into the new
            // columns. For example, a row whose Fk_direccion is X receives X's Municipio and
            // Provincia. The INNER JOIN leaves rows with a NULL or unmatched Fk_direccion
            // untouched, so their new columns stay NULL. The copy is a one-off snapshot, and later
            // edits to Personas_direcciones are not carried over by this code.
            db.ExecuteStoreCommand(@"UPDATE Expedientes_direcciones
                                        SET Expedientes_direcciones.Descripcion = PD.Descripcion,
                                            Expedientes_direcciones.Direccion = PD.Direccion,
	                                        Expedientes_direcciones.Municipio = PD.Municipio,
	                                        Expedientes_direcciones.Codigo_postal = PD.Codigo_postal,
	                                        Expedientes_direcciones.Comarca = PD.Comarca,
	                                        Expedientes_direcciones.Provincia = PD.Provincia
                                        FROM Expedientes_direcciones AS ED
                                        INNER JOIN Personas_direcciones AS PD
                                        ON ED.Fk_direccion = PD.Codigo");


            // Links each Expedientes_direcciones row to activities; Id has no default, so the
            // insert further down supplies NEWID() itself.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Expedientes_direcciones_actividades](
	                                    [Id] [uniqueidentifier] NOT NULL,
	                                    [Fk_Expedientes_direcciones] [uniqueidentifier] NULL,
	                                    [Fk_actividades] [nvarchar](15) NULL,
                                     CONSTRAINT [PK_Expedientes_direcciones_actividades] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id] ASC
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]");
            // WITH CHECK validates existing rows (none yet) and leaves the constraint trusted;
            // with no ON clause, deleting or rekeying an Actividades row still in use is rejected.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones_actividades]  WITH CHECK 
                                    ADD  CONSTRAINT [FK_Expedientes_direcciones_actividades_Actividades] 
                                    FOREIGN KEY([Fk_actividades])
                                    REFERENCES [dbo].[Actividades] ([Codigo])");
            // CASCADE on both actions: deleting an Expedientes_direcciones row removes its
            // activity rows, and changing its Id rewrites them.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones_actividades]  WITH CHECK 
                                    ADD  CONSTRAINT [FK_Expedientes_direcciones_actividades_Expedientes_direcciones] FOREIGN KEY([Fk_Expedientes_direcciones])
                                    REFERENCES [dbo].[Expedientes_direcciones] ([Id])
                                    ON UPDATE CASCADE
                                    ON DELETE CASCADE");
            // For each Expedientes_direcciones row, inserts one row per activity of its linked
            // person address, each with a new Id. Example: row E linked to address P, which has
            // three activities, yields three rows with E as parent. Addresses without activities
            // yield none. Because the foreign keys already exist, each copied Fk_actividades must
            // be present in Actividades or the whole INSERT fails.
            db.ExecuteStoreCommand(@"INSERT INTO Expedientes_direcciones_actividades (Id, Fk_Expedientes_direcciones, Fk_actividades)
                                    SELECT NEWID() AS Id, Expedientes_direcciones.Id AS Fk_Expedientes_direcciones, Personas_direcciones_actividades.Fk_actividades
                                    FROM Expedientes_direcciones 
                                    INNER JOIN Personas_direcciones 
                                    ON Expedientes_direcciones.Fk_direccion = Personas_direcciones.Codigo 
                                    INNER JOIN Personas_direcciones_actividades 
                                    ON Personas_direcciones.Codigo = Personas_direcciones_actividades.Fk_personas_direcciones");

            // Same shape as the activities table, but linking Expedientes_direcciones rows to
            // Denom_origen codes through a smallint Fk_DO.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Expedientes_direcciones_DOs](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_Expedientes_direcciones] [uniqueidentifier] NULL,
	                                [Fk_DO] [smallint] NULL,
                                     CONSTRAINT [PK_Expedientes_direcciones_DOs] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id] ASC
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]");
            // Checked foreign key to Denom_origen.Codigo without cascade, so an origin still
            // linked from this table cannot be deleted.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones_DOs]  WITH CHECK 
                                    ADD  CONSTRAINT [FK_Expedientes_direcciones_DOs_Denom_origen] FOREIGN KEY([Fk_DO])
                                    REFERENCES [dbo].[Denom_origen] ([Codigo])");
            // CASCADE on both actions ties these rows to their Expedientes_direcciones parent, as
            // for the activities table.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones_DOs]  WITH CHECK ADD  CONSTRAINT [FK_Expedientes_direcciones_DOs_Expedientes_direcciones] 
                                    FOREIGN KEY([Fk_Expedientes_direcciones])
                                    REFERENCES [dbo].[Expedientes_direcciones] ([Id])
                                    ON UPDATE CASCADE
                                    ON DELETE CASCADE");
            // Mirrors the activities copy: one new row per origin linked to the person address
            // behind each Expedientes_direcciones row. Example: row E whose address P has two
            // origins gets two rows. Addresses with no origins add nothing, and an Fk_DO missing
            // from Denom_origen makes the INSERT fail.
            db.ExecuteStoreCommand(@"INSERT INTO Expedientes_direcciones_DOs (Id, Fk_Expedientes_direcciones, Fk_DO)
                                    SELECT NEWID() AS Id, Expedientes_direcciones.Id AS Fk_Expedientes_direcciones, Personas_direcciones_DOs.Fk_DO
                                    FROM Expedientes_direcciones 
                                    INNER JOIN Personas_direcciones 
                                    ON Expedientes_direcciones.Fk_direccion = Personas_direcciones.Codigo 
                                    INNER JOIN Personas_direcciones_DOs 
                                    ON Personas_direcciones.Codigo = Personas_direcciones_DOs.Fk_personas_direcciones");
        }


    }
}

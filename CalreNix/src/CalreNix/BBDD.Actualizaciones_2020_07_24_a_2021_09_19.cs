/*
 * Applies a chain of SQL Server schema and data changes, one public parameterless method per step
 * on the partial class BBDD, each tagged with a DateTime attribute. Every step sends raw T-SQL
 * text to the shared db field's ExecuteStoreCommand. Some steps pack several statements into one
 * command separated by semicolons, so they run in the written order. Others issue several commands
 * in a row. Later steps rely on earlier ones: columns exist before constraints or updates use
 * them, and some steps widen, move or drop columns an earlier step created. So the steps must run
 * in their order, and most of them only once per database.
 */
namespace CalreNix
{
    public partial class BBDD
    {
        #region Actualizaciones 2020
        #region 2020_07____
        #region 2020_07_24 ==== 

        [DateTime("24/07/2020")]
        public void Actualizacion_2020_07_24()
        {
            // Adds four foreign keys in one command, with NO ACTION on update and delete. While an
            // Ofertas row points at a series, article or customer, that referenced row cannot be
            // deleted or have its key changed. SQL Server checks existing rows when it adds a
            // constraint, so every non-null Serie, Fk_articulo and Fk_cliente already in Ofertas
            // must match an existing key. The same holds for Fk_articulo_linea in Ofertas_lineas.
            // If any of them does not match, the statement fails.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                FK_Ofertas_Series_otros_documentos FOREIGN KEY
	                                (
	                                Serie
	                                ) REFERENCES dbo.Series_otros_documentos
	                                (
	                                Serie
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                FK_Ofertas_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                FK_Ofertas_Personas FOREIGN KEY
	                                (
	                                Fk_cliente
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Ofertas_lineas ADD CONSTRAINT
	                            FK_Ofertas_lineas_articulo_Ofertas FOREIGN KEY
	                            (
	                            Fk_articulo_linea
	                            ) REFERENCES dbo.Articulos
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION ");
        }

        #endregion
        #region 2020_07_25 ==== 
        [DateTime("25/07/2020")]
        public void Actualizacion_2020_07_25()
        {

        }
        #endregion
        #region 2020_07_26 ==== 

        [DateTime("26/07/2020")]
        public void Actualizacion_2020_07_26()
        {
            // The three flags are nullable bits, so existing Personas rows get NULL rather than
            // false until code writes a value.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
                                        Elaborador BIT NULL,
	                                    Envasador BIT NULL,
                                        Comercializador BIT NULL");
        }



        #endregion
        #region 2020_07_27 ==== 

        [DateTime("27/07/2020")]
        public void Actualizacion_2020_07_27()
        {
            // Two independent columns on different tables, sent as two commands so each ALTER runs
            // on its own.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD Fecha_baja Datetime NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fecha_modificacion_web Datetime NULL");
        }
        #endregion
        #region 2020_07_28 ==== 
        [DateTime("28/07/2020")]
        public void Actualizacion_2020_07_28()
        {
            // The column is added before the constraint that names it. The constraint cannot be
            // created on a column that does not exist yet. Existing Ofertas rows start with NULL,
            // which a foreign key accepts, so the check on existing data passes.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ofertas ADD
	                                    Fk_empresa int NULL
                                    ;
                                    ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                    FK_Ofertas_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }
        #endregion
        #region 2020_07_29 ==== 
        [DateTime("29/07/2020")]
        public void Actualizacion_2020_07_29()
        {
            // Re-running any of these ADD statements on a database that already has the column
            // makes SQL Server raise an error, so each step assumes its columns are absent.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_venta ADD Num_fac_igual_num_alb BIT NULL");
        }
        #endregion
        #endregion
        #region 2020_08____
        #region 2020_08_01 ==== 
        [DateTime("01/08/2020")]
        public void Actualizacion_2020_08_01()
        {

        }
        #endregion
        #region 2020_08_02 ==== 
        [DateTime("02/08/2020")]
        public void Actualizacion_2020_08_02()
        {

        }
        #endregion
        #region 2020_08_03 ==== 
        [DateTime("03/08/2020")]
        public void Actualizacion_2020_08_03()
        {
            // Adds three columns in a single ALTER TABLE. All are nullable, so the change does not
            // need to fill existing Personas rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Registro_sanitario nvarchar(15) NULL,Certificador BIT NULL,Entidad_certificadora nvarchar(30) NULL");
        }
        #endregion
        #region 2020_08_04 ==== 
        [DateTime("04/08/2020")]
        public void Actualizacion_2020_08_04()
        {
            // Notas_para_albaran can hold up to 1000 characters of free text per load-sheet
            // header. Longer text would be rejected by SQL Server on insert or update.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD	Notas_para_albaran nvarchar(1000) NULL");
        }
        #endregion
        #region 2020_08_05 ==== 
        [DateTime("05/08/2020")]
        public void Actualizacion_2020_08_05()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD	Total_pales int NULL");
        }
        #endregion
        #region 2020_08_06 ==== 
        [DateTime("06/08/2020")]
        public void Actualizacion_2020_08_06()
        {

        }
        #endregion
        #region 2020_08_07 ==== 
        [DateTime("07/08/2020")]
        public void Actualizacion_2020_08_07()
        {

        }
        #endregion
        #region 2020_08_08 ==== 
        [DateTime("08/08/2020")]
        public void Actualizacion_2020_08_08()
        {
            // Codigos_ean starts at 100 characters here. Actualizacion_2020_08_25 later widens it
            // to 200.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Codigos_ean nvarchar(100) NULL");
            // As with Ofertas.Fk_empresa, the nullable column comes first and the NO ACTION
            // foreign key to Empresas.Codigo second. Each albarán series can name a default
            // company, and that company cannot be deleted while a series points at it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_venta ADD
	                                Fk_empresa_habitual int NULL
                                ;
                                ALTER TABLE dbo.Series_albaranes_venta ADD CONSTRAINT
	                                FK_Series_albaranes_venta_Empresas FOREIGN KEY
	                                (
	                                Fk_empresa_habitual
	                                ) REFERENCES dbo.Empresas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        #endregion
        #region 2020_08_09 ==== 
        [DateTime("09/08/2020")]
        public void Actualizacion_2020_08_09()
        {
            // Importe_final keeps two decimal places, unlike the six used by most amounts in these
            // steps. SQL Server rounds on conversion, so 12.345 is stored as 12.35.
            db.ExecuteStoreCommand(@"ALTER TABLE Ofertas ADD Importe_final decimal(15,2) NULL");
        }
        #endregion
        #region 2020_08_11 ==== 
        [DateTime("11/08/2020")]
        public void Actualizacion_2020_08_11()
        {
            // Fk_arti_bonif_gobierno_gasoil gets no foreign key here, so the database does not
            // check its value against any article table. Precio_bonif_gobierno_gasoil keeps six
            // decimals.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Fk_arti_bonif_gobierno_gasoil nvarchar(15) NULL,Precio_bonif_gobierno_gasoil decimal(15,6) NULL");
        }
        #endregion
        #region 2020_08_12 ==== 
        [DateTime("12/08/2020")]
        public void Actualizacion_2020_08_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE hist_fpte_lin ADD Num_elementos int NULL");
        }
        #endregion
        #region 2020_08_13 ==== 
        [DateTime("13/08/2020")]
        public void Actualizacion_2020_08_13()
        {
            // SQL Server will not alter a column that belongs to a primary key. So the key is
            // dropped, IdAuto is changed to nvarchar(100) NOT NULL, and the key is rebuilt. The
            // statements must stay in this order. The rebuild succeeds only if every existing
            // IdAuto converts to the new type, is non-null and is unique; otherwise IdAuto is left
            // without its primary key.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hist_fpte_lin  DROP CONSTRAINT PK_Hist_fpte_lin
                                    ;
                                    ALTER TABLE Hist_fpte_lin ALTER COLUMN IdAuto nvarchar(100) NOT NULL
                                    ;
                                    ALTER TABLE dbo.Hist_fpte_lin ADD CONSTRAINT
                                        PK_Hist_fpte_lin PRIMARY KEY CLUSTERED
                                        (
                                        IdAuto

                                        )  ON[PRIMARY]");
        }
        #endregion
        #region 2020_08_14 ==== 
        [DateTime("14/08/2020")]
        public void Actualizacion_2020_08_14()
        {
            // Creates the lot table for purchase-contract lines with Id as its clustered key. Lote
            // and Cantidad are NOT NULL, so every lot row needs a lot code and a quantity. The
            // optional fields such as Añada, Grado and the expiry dates can be left NULL.
            var sql = @"CREATE TABLE [dbo].[Contratos_compra_lineas_lotes](
            [Id] [uniqueidentifier] NOT NULL,
            [fk_Id_linea] [uniqueidentifier] NULL,
            [Almacen] [nvarchar](15) NULL,
            [Lote] [nvarchar](20) NOT NULL,
            [Lote_etiqueta] [nvarchar](20) NULL,
            [Precio_coste_lote] [decimal](15, 6) NULL,
            [Cantidad] [decimal](15, 6) NOT NULL,
            [Pmp] [decimal](15, 6) NULL,
            [Pmp_lote] [decimal](15, 6) NULL,
	        [Añada] [int] NULL,
	        [Grado] [decimal](5, 2) NULL,
	        [Fecha_caducidad] [datetime] NULL,
	        [Fecha_consumo_preferente] [datetime] NULL,
	        [Fecha_lote] [datetime] NULL,
	        [Grado_oficial] [decimal](5, 2) NULL,
            CONSTRAINT [PK_Contratos_compra_lineas_lotes_1] PRIMARY KEY CLUSTERED 
            (
            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // Cascade on both update and delete ties lots to their contract line. Deleting a
            // Contratos_compra_lineas row removes all its lot rows, and changing its Id rewrites
            // their fk_Id_linea. A lot with NULL fk_Id_linea is allowed and belongs to no line.
            sql = @"ALTER TABLE [dbo].[Contratos_compra_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_lotes_Contratos_compra_lineas] FOREIGN KEY([fk_Id_linea])
            REFERENCES [dbo].[Contratos_compra_lineas] ([Id])
            ON UPDATE CASCADE
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
            // Without ON clauses this key defaults to NO ACTION, so a warehouse cannot be deleted
            // while any lot row names it. WITH CHECK has nothing to validate, because the table
            // was created empty just before.
            sql = @"ALTER TABLE [dbo].[Contratos_compra_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_lotes_Almacenes] FOREIGN KEY([Almacen])
            REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(sql);
        }
        #endregion
        #region 2020_08_15 ==== 
        [DateTime("15/08/2020")]
        public void Actualizacion_2020_08_15()
        {

        }
        #endregion
        #region 2020_08_16 ==== 
        [DateTime("16/08/2020")]
        public void Actualizacion_2020_08_16()
        {

        }
        #endregion
        #region 2020_08_17 ==== 
        [DateTime("17/08/2020")]
        public void Actualizacion_2020_08_17()
        {
            // Precio_Base on offer lines keeps six decimals, matching the other unit prices in
            // these steps.
            db.ExecuteStoreCommand(@"ALTER TABLE Ofertas_lineas ADD Precio_Base decimal(15,6) NULL");
        }
        #endregion
        #region 2020_08_18 ==== 
        [DateTime("18/08/2020")]
        public void Actualizacion_2020_08_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Series_pedidos_compra ADD Nuestro_cod_cliente_emp_aux nvarchar(15) NULL");
        }
        #endregion
        #region 2020_08_19 ==== 
        [DateTime("19/08/2020")]
        public void Actualizacion_2020_08_19()
        {
            // Nullable flag on Articulos; rows that already exist read as NULL, not false.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD No_mostrar_añada_en_docs BIT NULL");
        }
        #endregion
        #region 2020_08_20 ==== 
        [DateTime("20/08/2020")]
        public void Actualizacion_2020_08_20()
        {
            // This column is dropped again by Actualizacion_2020_08_22, which therefore must run
            // after this step.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Bascula_rpt_contrato_cosecha nvarchar(100) NULL");
        }
        #endregion
        #region 2020_08_21 ==== 
        [DateTime("21/08/2021")]
        public void Actualizacion_2020_08_21()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD print_contrato_no_socio_no_liq_inmediata bit NULL");
        }
        #endregion
        #region 2020_08_22 ==== 
        [DateTime("22/08/2020")]
        public void Actualizacion_2020_08_22()
        {
            // Dropping a column fails if it does not exist, so this step assumes
            // Actualizacion_2020_08_20 has already added it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros DROP COLUMN Bascula_rpt_contrato_cosecha");
        }
        #endregion
        #region 2020_08_23 ==== 
        [DateTime("23/08/2020")]
        public void Actualizacion_2020_08_23()
        {

        }
        #endregion
        #region 2020_08_25 ==== 
        [DateTime("25/08/2021")]
        public void Actualizacion_2020_08_25()
        {
            // Widens Codigos_ean from the 100 characters set in Actualizacion_2020_08_08 to 200.
            // Growing an nvarchar keeps existing values intact. Repeating NULL keeps the column
            // nullable, because ALTER COLUMN restates the nullability.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ALTER COLUMN Codigos_ean nvarchar(200) NULL");
            // Delivery addresses get a Codigos_ean column of the same 200-character width as the
            // one on Personas.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ADD Codigos_ean nvarchar(200) NULL");
        }
        #endregion
        #region 2020_08_26 ==== 
        [DateTime("26/08/2021")]
        public void Actualizacion_2021_08_26()
        {
            // Three integer heights on FT_articulos, all nullable, added in one statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD
                                    Altura_eti_frontal int NULL,
                                    Altura_sello_do int NULL,
                                    Altura_contraetiqueta int NULL");
        }
        #endregion
        #region 2020_08_27 ==== 
        [DateTime("27/08/2021")]
        public void Actualizacion_2021_08_27()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Dias_bloqueo_utilizacion int NULL");
        }
        #endregion
        #region 2020_08_28 ==== 
        [DateTime("28/08/2021")]
        public void Actualizacion_2021_08_28()
        {

        }
        #endregion
        #region 2020_08_29 ==== 
        [DateTime("29/08/2021")]
        public void Actualizacion_2021_08_29()
        {
            // Builds the person–message link table in one command: create the table, add the
            // clustered key on Id, then the two foreign keys. The two keys behave differently. A
            // persona with linked messages cannot be deleted (NO ACTION). Deleting or recoding a
            // Mensaje removes or recodes its Personas_mensajes rows (CASCADE). Id has no default
            // here, so inserts must supply it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Personas_mensajes
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_persona nvarchar(15) NULL,
	                                    Fk_mensaje nvarchar(4) NULL,
	                                    Fecha_desde datetime NULL,
	                                    Fecha_hasta datetime NULL,
	                                    Fecha_desactivado datetime NULL,
	                                    Usuario_desativado nvarchar(20) NULL,
	                                    Series_tipo_doc nvarchar(100) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Personas_mensajes ADD CONSTRAINT
	                                    PK_Personas_mensajes PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Personas_mensajes ADD CONSTRAINT
	                                    FK_Personas_mensajes_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Personas_mensajes ADD CONSTRAINT
	                                    FK_Personas_mensajes_Mensaje FOREIGN KEY
	                                    (
	                                    Fk_mensaje
	                                    ) REFERENCES dbo.Mensaje
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  CASCADE ");
            // The same nullable flag goes onto Fincas, Fincas_parcelas and Alb_liq as three
            // separate commands. The Alb_liq copy is dropped by Actualizacion_2021_08_30.
            db.ExecuteStoreCommand(@"ALTER TABLE Fincas ADD Cava_guarda_superior BIT NULL ");
            db.ExecuteStoreCommand(@"ALTER TABLE Fincas_parcelas ADD Cava_guarda_superior BIT NULL ");
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq ADD Cava_guarda_superior BIT NULL ");
        }
        #endregion
        #region 2020_08_30 ==== 
        [DateTime("30/08/2021")]
        public void Actualizacion_2021_08_30()
        {
            // Removes the Alb_liq flag added in Actualizacion_2021_08_29 and puts the same flag on
            // Alb_liq_lin instead. Any values stored in Alb_liq.Cava_guarda_superior are lost, not
            // copied.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq DROP COLUMN Cava_guarda_superior");
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq_lin ADD Cava_guarda_superior BIT NULL ");
        }
        #endregion
        #region 2020_08_31 ==== 
        [DateTime("01/09/2021")]
        public void Actualizacion_2021_09_01()
        {
            // Column first, then a NO ACTION key to Series_copages.Serie. A copage series cannot
            // be deleted while an article names it, and new rows start NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Fk_serie_copage_desde_cosechas nvarchar(4) NULL
                                ;
                                ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                    FK_Articulos_Series_copages FOREIGN KEY
                                    (
                                    Fk_serie_copage_desde_cosechas
                                    ) REFERENCES dbo.Series_copages
                                    (
                                    Serie
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION ");
        }
        #endregion
        #region 2021_09_02 ==== 
        [DateTime("02/09/2021")]
        public void Actualizacion_2021_09_02()
        {
            // E_S holds a single fixed-width character. Actualizacion_2021_09_03 fills it, so this
            // step must run first.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_linea ADD  E_S nchar(1) NULL");
        }
        #endregion
        #region 2021_09_03 ==== 
        [DateTime("03/09/2021")]
        public void Actualizacion_2021_09_03()
        {
            // Sets each line's E_S from its header's Tipo: lines under a header with Tipo 0 get
            // 'S', lines under Tipo 1 get 'E'. For example, a line whose Fk_escandallo_cabecera
            // points at a Tipo 1 header ends with 'E'. Lines whose header has any other Tipo, or
            // whose header is not found by the inner join, keep NULL.
            db.ExecuteStoreCommand(@"        update L
                                        SET L.E_S='S'
                                        FROM Escandallo_linea L INNER JOIN Escandallo_cabecera C ON L.Fk_escandallo_cabecera= C.Id
                                        WHERE Tipo = 0
                                        ;
                                        update L
                                        SET L.E_S= 'E'
                                        FROM Escandallo_linea L INNER JOIN Escandallo_cabecera C ON L.Fk_escandallo_cabecera= C.Id
                                        WHERE Tipo = 1");
        }
        #endregion
        #region 2021_09_04 ==== 
        [DateTime("04/09/2021")]
        public void Actualizacion_2021_09_04()
        {
            // Nullable bit on Alb_liq; existing rows start NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Contrato bit NULL");
        }
        #endregion
        #region 2021_09_05 ==== 
        [DateTime("05/09/2021")]
        public void Actualizacion_2021_09_05()
        {

        }
        #endregion
        #region 2021_09_06 ==== 
        [DateTime("06/09/2021")]
        public void Actualizacion_2021_09_06()
        {
            // Fills the text columns Comarca, Provincia and Pais on Empresas from their lookup
            // tables, but only where the text is NULL or empty and the code is not. For example, a
            // company with Comarca NULL and Codigo_Comarca matching a Comarcas.Codigo gets that
            // row's Descripcion. Text already present is never overwritten, and a code with no
            // matching row leaves the company unchanged because the join is inner. Filled rows are
            // no longer blank, so running these updates again changes nothing.
            db.ExecuteStoreCommand(@"UPDATE Empresas SET Comarca=C.Descripcion
                                    FROM Empresas AS E 
                                    INNER JOIN Comarcas AS C
                                    ON E.Codigo_Comarca = C.Codigo
                                    WHERE ISNULL(Comarca,'')=''
                                    AND ISNULL(Codigo_Comarca,'')<>''");

            db.ExecuteStoreCommand(@"UPDATE Empresas SET Provincia=C.Descripcion
                                    FROM Empresas AS E 
                                    INNER JOIN Provincias AS C
                                    ON E.Codigo_Provincia = C.Codigo
                                    WHERE ISNULL(Provincia,'')=''
                                    AND ISNULL(Codigo_Provincia,'')<>''");

            // Countries are matched on Paises.Id_isonum, not on a Codigo column as in the other
            // two lookups.
            db.ExecuteStoreCommand(@"UPDATE Empresas SET Pais=C.Descripcion
                                    FROM Empresas AS E 
                                    INNER JOIN Paises AS C
                                    ON E.Codigo_Pais = C.Id_isonum
                                    WHERE ISNULL(Pais,'')=''
                                    AND ISNULL(Codigo_Pais,'')<>''");
        }
        #endregion
        #region 2021_09_07 ==== 
        [DateTime("07/09/2021")]
        public void Actualizacion_2021_09_07()
        {

        }
        #endregion
        #region 2021_09_08 ==== 
        [DateTime("08/09/2021")]
        public void Actualizacion_2021_09_08()
        {

        }
        #endregion
        #region 2021_09_09 ==== 
        [DateTime("09/09/2021")]
        public void Actualizacion_2021_09_09()
        {
            // Twenty nullable bits, one per tariff number from 1 to 20, added in a single ALTER
            // TABLE on Parametros.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                    Tarifa1_aplicar_recargo bit NULL,
                                    Tarifa2_aplicar_recargo bit NULL,
                                    Tarifa3_aplicar_recargo bit NULL,
                                    Tarifa4_aplicar_recargo bit NULL,
                                    Tarifa5_aplicar_recargo bit NULL,
                                    Tarifa6_aplicar_recargo bit NULL,
                                    Tarifa7_aplicar_recargo bit NULL,
                                    Tarifa8_aplicar_recargo bit NULL,
                                    Tarifa9_aplicar_recargo bit NULL,
                                    Tarifa10_aplicar_recargo bit NULL,
                                    Tarifa11_aplicar_recargo bit NULL,
                                    Tarifa12_aplicar_recargo bit NULL,
                                    Tarifa13_aplicar_recargo bit NULL,
                                    Tarifa14_aplicar_recargo bit NULL,
                                    Tarifa15_aplicar_recargo bit NULL,
                                    Tarifa16_aplicar_recargo bit NULL,
                                    Tarifa17_aplicar_recargo bit NULL,
                                    Tarifa18_aplicar_recargo bit NULL,
                                    Tarifa19_aplicar_recargo bit NULL,
	                                Tarifa20_aplicar_recargo bit NULL");

            // The same pair of columns goes onto sales order, delivery note and invoice lines, so
            // the three line tables keep matching shapes.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_lineas ADD Automatica bit NULL, Importe_base_incrementado decimal(15, 6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas ADD Automatica bit NULL, Importe_base_incrementado decimal(15, 6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta_lineas ADD Automatica bit NULL, Importe_base_incrementado decimal(15, 6) NULL");
        }
        #endregion
        #region 2021_09_10 ==== 
        [DateTime("10/09/2021")]
        public void Actualizacion_2021_09_10()
        {
            // nchar(10) is fixed width, so a stored value shorter than ten characters is padded
            // with spaces when read back.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Libros_color ADD Inactivo_expedientes nchar(10) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente ADD
                                        Informe_fq datetime NULL,
	                                    Informe_org datetime NULL,
	                                    Vigencia_informe_fq datetime NULL,
	                                    Vigencia_informe_org datetime NULL");
            // The column must exist before the next command can add the foreign key on it, so
            // these two commands cannot swap order.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD Fk_categoria_producto nvarchar(2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD CONSTRAINT
	                                    FK_Marca_Libros_categorias FOREIGN KEY
	                                    (Fk_categoria_producto) 
                                        REFERENCES dbo.Libros_categorias
	                                    (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ");
        }
        #endregion
        #region 2021_09_11 ==== 
        [DateTime("11/09/2021")]
        public void Actualizacion_2021_09_11()
        {

        }
        #endregion
        #region 2021_09_12 ==== 
        [DateTime("12/09/2021")]
        public void Actualizacion_2021_09_12()
        {
            // Link table between files and delivery addresses. The four alta columns are NOT NULL,
            // while the baja pair stays NULL until a link is closed.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Expedientes_direcciones](
	                                        [Id] [uniqueidentifier] NOT NULL,
	                                        [Fk_expediente] [uniqueidentifier] NOT NULL,
	                                        [Fk_direccion] [uniqueidentifier] NOT NULL,
	                                        [Usuario_alta] [nvarchar](30) NOT NULL,
	                                        [Fecha_alta] [datetime] NOT NULL,
	                                        [Usuario_baja] [nvarchar](30) NULL,
	                                        [Fecha_baja] [datetime] NULL,
                                         CONSTRAINT [PK_Expedientes_direcciones] PRIMARY KEY CLUSTERED 
                                        (
	                                        [Id] ASC
                                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]");

            // The newid() default on Id is what lets the seeding INSERT below omit Id. Without it,
            // that insert would fail on the NOT NULL key.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones] ADD  CONSTRAINT [DF_Expedientes_direcciones_Id]  DEFAULT (newid()) FOR [Id]");

            // Deleting an Expediente removes its address links, and changing its Id cascades into
            // Fk_expediente.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones]  WITH CHECK ADD  CONSTRAINT [FK_Expedientes_direcciones_Expediente] FOREIGN KEY([Fk_expediente])
                                        REFERENCES [dbo].[Expediente] ([Id])
                                        ON UPDATE CASCADE
                                        ON DELETE CASCADE");

            // No ON clause means NO ACTION, so an address that any file links to cannot be
            // deleted.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Expedientes_direcciones]  WITH CHECK ADD  CONSTRAINT [FK_Expedientes_direcciones_Personas_direcciones] FOREIGN KEY([Fk_direccion])
                                        REFERENCES [dbo].[Personas_direcciones] ([Codigo])");

            // Seeds one link for every pair of a file and an address of that file's persona. For
            // example, a file whose Fk_persona owns three addresses gets three rows, and one whose
            // persona has none gets no rows. Each row is stamped with 'Inicial' and the server's
            // current time. Running this again would insert the same pairs again under new Ids.
            db.ExecuteStoreCommand(@"INSERT INTO expedientes_direcciones (Fk_expediente, Fk_direccion, Usuario_alta, Fecha_alta)
                                            SELECT E.Id AS Fk_expediente, PD.Codigo AS Fk_direccion, 'Inicial' AS Usuario_alta, (SELECT GETDATE()) AS Fecha_alta
                                            FROM Expediente AS E
                                            INNER JOIN Personas_direcciones AS PD
                                            ON E.Fk_persona = PD.Codigo_persona");
        }
        #endregion
        #region 2021_09_13 ==== 
        [DateTime("13/09/2021")]
        public void Actualizacion_2021_09_13()
        {

        }
        #endregion
        #region 2021_09_14 ==== 
        [DateTime("14/09/2021")]
        public void Actualizacion_2021_09_14()
        {

        }
        #endregion
        #region 2021_09_15 ==== 
        [DateTime("15/09/2021")]
        public void Actualizacion_2021_09_15()
        {

        }
        #endregion
        #region 2021_09_16 ==== 
        [DateTime("16/09/2021")]
        public void Actualizacion_2021_09_16()
        {

        }
        #endregion
        #region 2021_09_17 ==== 
        [DateTime("17/09/2021")]
        public void Actualizacion_2021_09_17()
        {

        }
        #endregion
        #region 2021_09_18 ==== 
        [DateTime("18/09/2021")]
        public void Actualizacion_2021_09_18()
        {
            // Nullable bit on Parametros plus a two-character code column on Liq_plantillas, as
            // two separate commands.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Hacer_liq_albs_con_rend bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Liq_plantillas ADD Codigo_plantilla_precios_persona nvarchar(2) NULL");
        }
        #endregion
        #region 2021_09_19 ==== 
        [DateTime("19/09/2021")]
        public void Actualizacion_2021_09_19()
        {
            // Fk_forma_pago_liq_con_rend is a plain nullable int; no foreign key is added, so the
            // database does not check its value against any payment-method table.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_forma_pago_liq_con_rend int NULL");
        }
        #endregion
        #endregion
        #endregion
    }
}

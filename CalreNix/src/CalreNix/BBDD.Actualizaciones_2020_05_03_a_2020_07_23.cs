/*
 * Applies a sequence of SQL Server schema changes. Each public method of the partial BBDD class
 * sends one or more DDL statements through db.ExecuteStoreCommand and returns nothing. Later
 * methods alter tables and columns that earlier ones create: Irpf_externos is created and then
 * reshaped, and the N43 file tables are created, replaced and trimmed. A method that depends on
 * another must therefore run after it, which matches the order the method names sort in. No
 * statement checks whether an object already exists, so running a method twice makes SQL Server
 * reject the duplicate column, table or constraint; seven methods have empty bodies and change
 * nothing.
 */
using CalreNix;
using System;

namespace CalreNix
{
    public partial class BBDD
    {
        #region Nombre archivo= BBDD.cs, función= Actualizacion_yyyy_mm_dd
        /// <SUMMARY>
        ///Irpf_externos
        /// </SUMMARY>
        [DateTime("03/05/2020")]
        public void Actualizacion_2020_05_03()
        {
            // Creates Irpf_externos with a uniqueidentifier Id as its clustered primary key, then
            // links Fk_persona, Fk_seccion and Fk_campaña to the Codigo columns of Personas,
            // Secciones and Campañas, all in one semicolon-separated batch. The CREATE must stay
            // first because each constraint names the new table. Under NO ACTION, deleting a
            // Personas, Secciones or Campañas row that an Irpf_externos row still points at fails.
            // Every data column is nullable; decimal(15, 2) allows 13 integer digits, so the
            // largest amount is 9999999999999.99, while decimal(5, 2) tops out at 999.99.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Irpf_externos
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fecha datetime NULL,
	                                Fk_persona nvarchar(15) NULL,
	                                Fk_seccion int NULL,
	                                Fk_campaña int NULL,
	                                Serie nvarchar(4) NULL,
	                                Documento nvarchar(15) NULL,
	                                Importe_base decimal(15, 2) NULL,
	                                Iva decimal(5, 2) NULL,
	                                Importe_iva decimal(15, 2) NULL,
	                                Irpf decimal(5, 2) NULL,
	                                Importe_irpf decimal(15, 2) NULL,
	                                Retencion_ss decimal(15, 2) NULL,
	                                M190_clave nvarchar(1) NULL,
	                                M190_subclave nvarchar(2) NULL,
	                                Observaciones nvarchar(200) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Irpf_externos ADD CONSTRAINT
	                                PK_Irpf_externos PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Irpf_externos ADD CONSTRAINT
	                                FK_Irpf_externos_Personas FOREIGN KEY
	                                (
	                                Fk_persona
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Irpf_externos ADD CONSTRAINT
	                                FK_Irpf_externos_Secciones FOREIGN KEY
	                                (
	                                Fk_seccion
	                                ) REFERENCES dbo.Secciones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Irpf_externos ADD CONSTRAINT
	                                FK_Irpf_externos_Campañas FOREIGN KEY
	                                (
	                                Fk_campaña
	                                ) REFERENCES dbo.Campañas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        /// <SUMMARY>
        ///Irpf_externos, modifcaciones
        /// </SUMMARY>
        [DateTime("04/05/2020")]
        public void Actualizacion_2020_05_04()
        {
            // Needs the Irpf_externos table from the previous method. Dropping Documento discards
            // its values, and nothing copies them into the Numero column added next, so Numero
            // starts as NULL on every existing row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos DROP COLUMN Documento");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos ADD Numero bigint NULL");
            // These decimal(15, 2) columns, like Numero, are nullable, so existing rows stay valid
            // without a default value.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos ADD Importe_base_irpf decimal(15,2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos ADD Importe_final decimal(15,2) NULL");
        }

        /// <summary>
        /// Changes the SSCCs column on both Hoja_carga_linea and Alb_venta_lineas to nvarchar(MAX),
        /// which holds up to about 2 GB of text per value, and keeps it nullable.
        /// </summary>
        [DateTime("05/05/2020")]
        public void Actualizacion_2020_05_05()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Hoja_carga_linea ALTER COLUMN SSCCs nvarchar(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta_lineas ALTER COLUMN SSCCs nvarchar(MAX) NULL");
        }

        /// <summary>
        /// Adds five nullable columns to Etiquetas_palets and, in the same batch, a foreign key
        /// from Fk_transportista to Personas.Codigo. The ADD must come before the constraint that
        /// names the column. Every existing row has NULL in the new column, so the check that
        /// adding the key runs against current data finds nothing to reject. Peso_bruto keeps three
        /// decimals, so 1234.567 is stored exactly.
        /// </summary>
        [DateTime("06/05/2020")]
        public void Actualizacion_2020_05_06()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Etiquetas_palets ADD
	                                Peso_bruto decimal(15, 3) NULL,
	                                Dir_pais nvarchar(100) NULL,
	                                Almacen_destino nvarchar(50) NULL,
	                                Fk_transportista nvarchar(15) NULL,
	                                Nombre_transportista nvarchar(100) NULL
                                ;
                                ALTER TABLE dbo.Etiquetas_palets ADD CONSTRAINT
	                                FK_Etiquetas_palets_transportista FOREIGN KEY
	                                (
	                                Fk_transportista
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Adds Peso_neto with the same decimal(15, 3) type as Peso_bruto from the previous method,
        /// so both weights share precision and scale.
        /// </summary>
        [DateTime("07/05/2020")]
        public void Actualizacion_2020_05_07()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Etiquetas_palets ADD
	                                Peso_neto decimal(15, 3) NULL");
        }

        /// <summary>
        /// Adds a nullable nvarchar(50) Logistica column, which is NULL on every existing label
        /// row.
        /// </summary>
        [DateTime("08/05/2020")]
        public void Actualizacion_2020_05_08()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Etiquetas_palets ADD
	                                Logistica nvarchar(50) NULL");
        }

        /// <summary>
        /// Adds a nullable BIT flag to Articulos, so existing articles read NULL rather than 0
        /// until a value is written.
        /// </summary>
        [DateTime("09/05/2020")]
        public void Actualizacion_2020_05_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                Marcador_emcs_obligatorio BIT NULL");
        }

        /// <summary>
        /// Empty body, so calling it leaves the schema unchanged.
        /// </summary>
        [DateTime("10/05/2020")]
        public void Actualizacion_2020_05_10()
        {
        }

        /// <summary>
        /// Adds Regimen_ss to the Irpf_externos table created earlier; tinyint limits it to whole
        /// numbers from 0 to 255.
        /// </summary>
        [DateTime("11/05/2020")]
        public void Actualizacion_2020_05_11()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Irpf_externos ADD  Regimen_ss tinyint NULL");
        }
        /// <SUMMARY>
        /// Ropo
        /// </SUMMARY>
        [DateTime("12/05/2020")]
        public void Actualizacion_2020_05_12()
        {
            // Adds a nullable nvarchar(20) Codigo_ropo column to Centros. The table name is
            // unqualified, so SQL Server resolves it through the connecting user's default schema
            // rather than through an explicit dbo prefix.
            db.ExecuteStoreCommand(@"ALTER TABLE Centros ADD Codigo_ropo nvarchar(20) NULL");
        }

        /// <summary>
        /// Adds a nullable nvarchar(20) Telefono to Facturas_simpl_cabecera; the next method gives
        /// Alb_venta a column with the same name and type.
        /// </summary>
        [DateTime("13/05/2020")]
        public void Actualizacion_2020_05_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_simpl_cabecera ADD Telefono nvarchar(20) NULL");
        }

        /// <summary>
        /// Same Telefono column as the previous method, here on Alb_venta, whose name is also
        /// resolved through the default schema.
        /// </summary>
        [DateTime("14/05/2020")]
        public void Actualizacion_2020_05_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta ADD Telefono nvarchar(20) NULL");
        }

        /// <summary>
        /// Adds Fecha_caducidad as datetime, which stores date and time together; later methods add
        /// more columns to the same Palets table.
        /// </summary>
        [DateTime("15/05/2020")]
        public void Actualizacion_2020_05_15()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Palets ADD Fecha_caducidad datetime NULL");
        }

        /// <summary>
        /// Adds a nullable four-character Id_filtro to Alb_compra, which is NULL on existing rows.
        /// </summary>
        [DateTime("16/06/2020")]
        public void Actualizacion_2020_06_16()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Id_filtro nvarchar(4) NULL");
        }

        /// <SUMMARY>
        /// Ventas
        /// </SUMMARY>
        [DateTime("17/06/2020")]
        public void Actualizacion_2020_06_17()
        {
            // Adds a nullable Lote_manual bit to Facturas_simpl_lineas, so existing lines read
            // NULL, not 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_lineas ADD Lote_manual bit NULL");

        }

        /// <summary>
        /// Adds two nullable columns in one ALTER. Pc_penal_maxima as decimal(5, 2) accepts values
        /// up to 999.99. Fk_param_correc_penal_maxima gets no foreign key here, so the database
        /// does not check the values it holds.
        /// </summary>
        [DateTime("18/06/2020")]
        public void Actualizacion_2020_06_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Config_sec_camp_art ADD
                                    Fk_param_correc_penal_maxima int NULL,
                                    Pc_penal_maxima decimal(5, 2) NULL");
        }

        /// <summary>
        /// Empty body, so calling it leaves the schema unchanged.
        /// </summary>
        [DateTime("19/06/2020")]
        public void Actualizacion_2020_06_19()
        {
        }

        /// <summary>
        /// Adds a nullable datetime Fecha_integracion to Alb_venta.
        /// </summary>
        [DateTime("20/06/2020")]
        public void Actualizacion_2020_06_20()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
                                    Fecha_integracion datetime NULL");
        }

        /// <summary>
        /// The four Series_copages columns added here are added with the same names and types to
        /// Series_op by a later method. None of them gets a foreign key, unlike
        /// Fk_libro_tipo_grupo_movimiento added later.
        /// </summary>
        [DateTime("22/06/2020")]
        public void Actualizacion_2020_06_22()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_copages ADD
	                                Fk_tipo_mov_libros tinyint NULL,
	                                Fk_silicie_tipo_mov_salida nvarchar(3) NULL,
	                                Fk_silicie_tipo_mov_entrada nvarchar(3) NULL,
	                                Fk_silicie_regimen_fiscal nvarchar(1) NULL");

            // Copages is unqualified here, so it resolves through the default schema.
            db.ExecuteStoreCommand(@"ALTER TABLE Copages ADD Numero_doc_certificacion nvarchar(20) NULL");

            // Adds a nullable bit to Articulos, NULL for every existing article.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_anotar_en_libros bit NULL");

        }

        /// <summary>
        /// Adds only a constraint, not a column, so Personas must already have Fk_portes. ADD
        /// CONSTRAINT checks current rows by default, so the statement fails if any non-NULL
        /// Fk_portes has no matching Portes.Codigo.
        /// </summary>
        [DateTime("23/06/2020")]
        public void Actualizacion_2020_06_23()
        {
            //Persona a portes
            db.ExecuteStoreCommand(@" ALTER TABLE dbo.Personas ADD CONSTRAINT
                                FK_Personas_Portes FOREIGN KEY
                                (
                                Fk_portes
                                ) REFERENCES dbo.Portes
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION");
        }

        /// <summary>
        /// Adds Fk_libro_tipo_grupo_movimiento to Series_copages and links it to
        /// Libros_tipos_movimientos.Codigo in one batch, column first. A later method does the same
        /// on Series_op under a different constraint name, because constraint names must be unique
        /// within a schema.
        /// </summary>
        [DateTime("25/06/2020")]
        public void Actualizacion_2020_06_25()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_copages ADD  Fk_libro_tipo_grupo_movimiento nvarchar(4) NULL;
ALTER TABLE dbo.Series_copages ADD CONSTRAINT
	                                    FK_Series_copages_Libros_tipos_movimientos FOREIGN KEY
	                                    (
	                                    Fk_libro_tipo_grupo_movimiento
	                                    ) REFERENCES dbo.Libros_tipos_movimientos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Adds a nullable two-character code column to Portes; a five-character column of the same
        /// name goes to vias_publicas two methods later.
        /// </summary>
        [DateTime("26/06/2020")]
        public void Actualizacion_2020_06_26()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Portes ADD Codigo_sage nvarchar(2) NULL");
        }

        /// <summary>
        /// Creates N43Files with an IDENTITY(1, 1) bigint key, so the first inserted row gets Id 1
        /// and the next gets 2, and inserts must not supply Id. FileName and Sha256 are NOT NULL,
        /// so every row needs both. The primary key constraint is named PK_N43FileCab rather than
        /// after the table.
        /// </summary>
        [DateTime("27/06/2020")]
        public void Actualizacion_2020_06_27()
        {
            string query = @"CREATE TABLE[dbo].[N43Files] (
                               [Id][bigint] IDENTITY(1, 1) NOT NULL,
                               [FileName] [nvarchar](500) NOT NULL,
                               [Sha256] [nvarchar](128) NOT NULL,
                            CONSTRAINT[PK_N43FileCab] PRIMARY KEY CLUSTERED
                          ([Id] ASC)                        
                        )";
            db.ExecuteStoreCommand(query);
        }

        [DateTime("28/06/2020")]
        public void Actualizacion_2020_06_28()
        {
            // Adds a nullable five-character code column to vias_publicas.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.vias_publicas ADD Codigo_sage nvarchar(5) NULL");
        }


        /// <summary>
        /// Creates N43FilesLins keyed on the pair (Num_lin, Fk_id), so a Num_lin value may repeat
        /// across files: rows (1, 5) and (1, 6) coexist, but a second (1, 5) is rejected. All four
        /// columns are NOT NULL.
        /// </summary>
        [DateTime("29/06/2020")]
        public void Actualizacion_2020_06_29()
        {
            string query = @"CREATE TABLE [dbo].[N43FilesLins](
	                    [Num_lin] [int] NOT NULL,
	                    [Fk_id] [bigint] NOT NULL,
	                    [Reg22] [nvarchar](80) NOT NULL,
	                    [Conciliado] [bit] NOT NULL,
                        CONSTRAINT [PK_N43FilesLins] PRIMARY KEY CLUSTERED 
                        ([Num_lin] ASC,	[Fk_id] ASC)
                        )";

            db.ExecuteStoreCommand(query);


            // The foreign key is added only after the table exists. With CASCADE, deleting an
            // N43Files row also deletes the N43FilesLins rows whose Fk_id matches its Id.
            query = @"ALTER TABLE dbo.N43FilesLins ADD CONSTRAINT
	                FK_N43FilesLins_N43Files FOREIGN KEY
	                (Fk_id) 
                    REFERENCES dbo.N43Files
	                (Id) 
                    ON UPDATE  CASCADE 
	                ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Adds two nullable columns to Series_albaranes_venta in a single ALTER, listed with a
        /// comma.
        /// </summary>
        [DateTime("30/06/2020")]
        public void Actualizacion_2020_06_30()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_venta ADD Serie_sage nvarchar(2) NULL,Canal_sage nvarchar(3) NULL");
        }

        /// <summary>
        /// Removes N43FilesLins by first dropping its foreign key to N43Files and then dropping the
        /// table with all its rows. The rest of the method creates N43FilesRegs11 and
        /// N43FilesRegs22, and N43Files itself is kept.
        /// </summary>
        [DateTime("01/07/2020")]
        public void Actualizacion_2020_07_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.N43FilesLins DROP CONSTRAINT FK_N43FilesLins_N43Files");

            db.ExecuteStoreCommand(@"DROP TABLE dbo.N43FilesLins");


            // Each N43FilesRegs11 row gets its own IDENTITY Id and points to one N43Files row
            // through Fk_id_cab. Fk_id_cab, NumLinea and Conciliado are NOT NULL, so every insert
            // must set them. The decimal(14, 2) amounts reach 999999999999.99.
            string query = @"CREATE TABLE[dbo].[N43FilesRegs11] (
                                [Id][bigint] IDENTITY(1, 1) NOT NULL,
                                [Fk_id_cab] [bigint] NOT NULL,
                                [NumLinea] [int] NOT NULL,
                                [Entidad] [nvarchar](4) NULL,
                                [Oficina] [nvarchar](4) NULL,
                                [Num_Cuenta] [nvarchar](10) NULL,
                                [Fecha_inicial] [datetime] NULL,
                                [Fecha_final] [datetime] NULL,
                                [Debe_haber] [nvarchar](1) NULL,
                                [Debe_haber_final] [nvarchar](1) NULL,
                                [Importe_Inicial] decimal(14, 2) NULL,
                                [Importe_final] decimal(14, 2) NULL,
                                [Clase_divisa] [nvarchar](3) NULL,
                                [Codigo_modalidad] [nvarchar](1) NULL,
                                [Nombre_abreviado] [nvarchar](26) NULL,
                                [Codigo_cliente] [nvarchar](3) NULL,
                                [Num_apuntes_debe] [int] NULL,
                                [Total_Importes_debe] decimal(14, 2) NULL,
                                [Num_apuntes_haber] [int] NULL,
                                [Total_Importes_haber] decimal(14, 2) NULL,
                                [Codigo_saldo_final] [nvarchar](1) NULL,
                                [Conciliado] [bit] NOT NULL,
                            CONSTRAINT[PK_N43FilesRegs11] PRIMARY KEY CLUSTERED
                          ([Id] ASC)                        
                        )";
            db.ExecuteStoreCommand(query);
            // With CASCADE, deleting an N43Files row removes its N43FilesRegs11 rows, and through
            // the constraint added below, their N43FilesRegs22 rows too.
            query = @"ALTER TABLE dbo.N43FilesRegs11 ADD CONSTRAINT
	                FK_N43FilesRegs11_N43Files FOREIGN KEY
	                (Fk_id_cab) 
                    REFERENCES dbo.N43Files
	                (Id) 
                    ON UPDATE  CASCADE 
	                ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(query);




            // N43FilesRegs22 must be created after N43FilesRegs11, because its foreign key
            // references N43FilesRegs11.Id. Each row points to one Regs11 row through Fk_id_reg11,
            // and Conciliado must again be set on insert. The ten Concepto columns each hold up to
            // 38 characters.
            query = @"CREATE TABLE[dbo].[N43FilesRegs22] (
                                [Id][bigint] IDENTITY(1, 1) NOT NULL,
                                [Fk_id_reg11] [bigint] NOT NULL,
                                [NumLinea] [int] NOT NULL,
                                [Entidad] [nvarchar](4) NULL,
                                [Oficina] [nvarchar](4) NULL,
                                [Fecha_operacion] [datetime] NULL,
                                [Fecha_valor] [datetime] NULL,
                                [Concepto_comun] [nvarchar](2) NULL,
                                [Concepto_propio] [nvarchar](3) NULL,
                                [Debe_haber] [nvarchar](1) NULL,
                                [Importe] decimal(14, 2) NULL,
                                [Numero_documento] [nvarchar](10) NULL,
                                [Referencia1] [nvarchar](12) NULL,
                                [Referencia2] [nvarchar](16) NULL,
                                [Contrapartida_propuesta] [nvarchar](12) NULL,
                                [Contrapartida_definitiva] [nvarchar](12) NULL,
                                [Cuenta_banco] [nvarchar](12) NULL,
                                [Concepto01_1] [nvarchar](38) NULL,
                                [Concepto01_2] [nvarchar](38) NULL,
                                [Concepto02_1] [nvarchar](38) NULL,
                                [Concepto02_2] [nvarchar](38) NULL,
                                [Concepto03_1] [nvarchar](38) NULL,
                                [Concepto03_2] [nvarchar](38) NULL,
                                [Concepto04_1] [nvarchar](38) NULL,
                                [Concepto04_2] [nvarchar](38) NULL,
                                [Concepto05_1] [nvarchar](38) NULL,
                                [Concepto05_2] [nvarchar](38) NULL,
                                [Conciliado] [bit] NOT NULL,
                            CONSTRAINT[PK_N43FilesRegs22] PRIMARY KEY CLUSTERED
                          ([Id] ASC)                        
                        )";
            db.ExecuteStoreCommand(query);
            // The cascade chains: deleting N43Files row 7 deletes the Regs11 rows with Fk_id_cab
            // 7, and that in turn deletes every Regs22 row whose Fk_id_reg11 is one of their Ids.
            query = @"ALTER TABLE dbo.N43FilesRegs22 ADD CONSTRAINT
	                FK_N43FilesRegs22_N43FilesRegs11 FOREIGN KEY
	                (Fk_id_reg11) 
                    REFERENCES dbo.N43FilesRegs11
	                (Id) 
                    ON UPDATE  CASCADE 
	                ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Needs N43FilesRegs11 from the previous N43 method; dropping Codigo_saldo_final discards
        /// its values.
        /// </summary>
        [DateTime("02/07/2020")]
        public void Actualizacion_2020_07_02()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE N43FilesRegs11 DROP COLUMN Codigo_saldo_final");
        }

        /// <summary>
        /// Adds a nullable bigint Q_mayor_igual to Tarifas_articulo_persona, NULL on existing rows.
        /// </summary>
        [DateTime("03/07/2020")]
        public void Actualizacion_2020_07_03()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Tarifas_articulo_persona ADD Q_mayor_igual bigint NULL");
        }

        /// <summary>
        /// Adds two nullable columns to Procesos_tiquets plus foreign keys to Personas.Codigo and
        /// Users.Codigo, columns first. SQL Server requires each foreign key column to match the
        /// type of the key it references, so Users.Codigo must be int and Personas.Codigo
        /// nvarchar(15).
        /// </summary>
        [DateTime("04/07/2020")]
        public void Actualizacion_2020_07_04()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD
	                                    Fk_user int NULL,
	                                    Fk_persona nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    FK_Procesos_tiquets_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    FK_Procesos_tiquets_Users FOREIGN KEY
	                                    (
	                                    Fk_user
	                                    ) REFERENCES dbo.Users
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Adds Fk_seccion to Facturas_venta, then keys to Campañas and Secciones. The Campañas key
        /// uses Fk_campana, which this method does not add, so that column must already exist on
        /// Facturas_venta. Both keys check existing rows when added.
        /// </summary>
        [DateTime("05/07/2020")]
        public void Actualizacion_2020_07_05()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD Fk_seccion int NULL
                                    ;
                                    ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
                                        FK_Facturas_venta_Campañas FOREIGN KEY
                                        (
                                        Fk_campana
                                        ) REFERENCES dbo.Campañas
                                        (
                                        Codigo
                                        ) ON UPDATE NO ACTION
                                         ON DELETE NO ACTION
                                        ;
                                    ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
                                        FK_Facturas_venta_Secciones FOREIGN KEY
                                        (
                                        Fk_seccion
                                        ) REFERENCES dbo.Secciones
                                        (
                                        Codigo
                                        ) ON UPDATE NO ACTION
                                         ON DELETE NO ACTION");



        }

        /// <summary>
        /// Adds a nullable uniqueidentifier to Libros_movimientos with no foreign key, so the
        /// database accepts any GUID there.
        /// </summary>
        [DateTime("06/07/2020")]
        public void Actualizacion_2020_07_06()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Libros_movimientos ADD Id_doc_asociado uniqueidentifier NULL");
        }

        /// <summary>
        /// Repeats the Series_copages step on Series_op: the column is added and then linked to
        /// Libros_tipos_movimientos.Codigo under its own constraint name.
        /// </summary>
        [DateTime("07/07/2020")]
        public void Actualizacion_2020_07_07()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_op ADD  Fk_libro_tipo_grupo_movimiento nvarchar(4) NULL;
ALTER TABLE dbo.Series_op ADD CONSTRAINT
	                                    FK_Series_op_Libros_tipos_movimientos FOREIGN KEY
	                                    (
	                                    Fk_libro_tipo_grupo_movimiento
	                                    ) REFERENCES dbo.Libros_tipos_movimientos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Gives Series_op the same four nullable columns, with the same types, that Series_copages
        /// received earlier.
        /// </summary>
        [DateTime("08/07/2020")]
        public void Actualizacion_2020_07_08()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_op ADD
	                                Fk_tipo_mov_libros tinyint NULL,
	                                Fk_silicie_tipo_mov_salida nvarchar(3) NULL,
	                                Fk_silicie_tipo_mov_entrada nvarchar(3) NULL,
	                                Fk_silicie_regimen_fiscal nvarchar(1) NULL");
        }

        /// <summary>
        /// Adds two nullable bit columns to Parametros in one ALTER, both NULL until set.
        /// </summary>
        [DateTime("09/07/2020")]
        public void Actualizacion_2020_07_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Tarifas_cantidad_compras bit NULL, Tarifas_cantidad_ventas bit NULL");
        }

        /// <summary>
        /// Adds Suma_horas_laborables to Conceptos_control_presencia; a later method drops it
        /// again.
        /// </summary>
        [DateTime("10/07/2020")]
        public void Actualizacion_2020_07_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Conceptos_control_presencia ADD Suma_horas_laborables bit NULL");
        }

        /// <summary>
        /// Adds Fk_cliente_habitual to Articulos and links it to Personas.Codigo. The column comes
        /// first and is NULL everywhere, so the key's check of existing rows passes.
        /// </summary>
        [DateTime("11/07/2020")]
        public void Actualizacion_2020_07_11()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                Fk_cliente_habitual nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                FK_Articulos_PersonasClienteHabitual FOREIGN KEY
                                (
                                Fk_cliente_habitual
                                ) REFERENCES dbo.Personas
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION");
        }

        /// <summary>
        /// Adds four nullable columns to Palets and a key from Fk_empresa to Empresas.Codigo.
        /// Nombre_empresa is a plain text column, so the database does not keep it in step with
        /// Empresas.
        /// </summary>
        [DateTime("12/07/2020")]
        public void Actualizacion_2020_07_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets ADD
                                    Ref_cliente nvarchar(20) NULL,
	                                Fecha_fabricacion datetime NULL,
	                                Fk_empresa int NULL,
                                    Nombre_empresa nvarchar(50) NULL
                                ;
                                ALTER TABLE dbo.Palets ADD CONSTRAINT
                                    FK_Palets_Empresas FOREIGN KEY
                                    (
                                    Fk_empresa
                                    ) REFERENCES dbo.Empresas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");
        }


        /// <summary>
        /// time stores only a time of day, separate from the datetime Fecha_fabricacion added in
        /// the previous method.
        /// </summary>
        [DateTime("13/07/2020")]
        public void Actualizacion_2020_07_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets ADD Hora_fabricacion time NULL");
        }

        /// <summary>
        /// Adds three nullable columns to Operarios in one ALTER: two int values and one bit flag.
        /// </summary>
        [DateTime("14/07/2020")]
        public void Actualizacion_2020_07_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD
                                            Cp_fraccion_minutos int NULL,
                                            Cp_desprecio_primeros_minutos int NULL,
                                            No_despreciar_minutos bit NULL");
        }

        /// <summary>
        /// Empty body, so calling it leaves the schema unchanged.
        /// </summary>
        [DateTime("15/07/2020")]
        public void Actualizacion_2020_07_15()
        {
        }

        /// <summary>
        /// The new column is added before the old one is dropped, but no UPDATE copies values
        /// between them. Every row therefore ends with NULL in No_suma_a_horas_laborables, and the
        /// Suma_horas_laborables values are lost.
        /// </summary>
        [DateTime("16/07/2020")]
        public void Actualizacion_2020_07_16()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Conceptos_control_presencia ADD No_suma_a_horas_laborables bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Conceptos_control_presencia DROP COLUMN Suma_horas_laborables");
        }

        /// <summary>
        /// Empty body, so calling it leaves the schema unchanged.
        /// </summary>
        [DateTime("17/07/2020")]
        public void Actualizacion_2020_07_17()
        {
        }

        /// <summary>
        /// Empty body, so calling it leaves the schema unchanged.
        /// </summary>
        [DateTime("18/07/2020")]
        public void Actualizacion_2020_07_18()
        {
        }

        /// <summary>
        /// Adds four nullable columns to Cuentas_banco_empresa. The two interest columns keep six
        /// decimals, so 0.012345 is stored exactly, and Liquidacion_cada as tinyint accepts 0 to
        /// 255.
        /// </summary>
        [DateTime("19/07/2020")]
        public void Actualizacion_2020_07_19()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cuentas_banco_empresa ADD
                                        Importe_concedido_poliza decimal(15, 2) NULL,
	                                    Liquidacion_cada tinyint NULL,
	                                    Interes_corriente decimal(15, 6) NULL,
	                                    Interes_excedido decimal(15, 6) NULL");
        }

        /// <summary>
        /// Empty body, so calling it leaves the schema unchanged.
        /// </summary>
        [DateTime("20/07/2020")]
        public void Actualizacion_2020_07_20()
        {
        }

        /// <summary>
        /// Empty body, so calling it leaves the schema unchanged.
        /// </summary>
        [DateTime("21/07/2020")]
        public void Actualizacion_2020_07_21()
        {
        }

        /// <summary>
        /// Creates Ofertas with a GUID primary key and a unique constraint on (Serie, Numero).
        /// Serie is NOT NULL, but Numero is nullable, and SQL Server's UNIQUE treats NULLs as
        /// equal. So inserting ('A', NULL) twice fails, while ('A', 1) and ('B', 1) both fit.
        /// </summary>
        [DateTime("22/07/2020")]
        public void Actualizacion_2020_07_22()
        {
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Ofertas
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Serie nvarchar(4) NOT NULL,
	                                Numero bigint NULL,
	                                Fecha_propuesta datetime NULL,
	                                Fecha_inicio_validez datetime NULL,
	                                Fecha_fin_validez datetime NULL,
	                                Fecha_aprobacion datetime NULL,
	                                Fk_articulo nvarchar(15) NULL,
	                                Fk_cliente nvarchar(15) NULL,
	                                Cantidad_por_entrega_minima decimal(15, 2) NULL,
	                                Cantidad_consumo_anual_minimo decimal(15, 2) NULL,
	                                Estado tinyint NULL,
	                                Notas nvarchar(1000) NULL,
	                                Fecha_creacion datetime NULL,
	                                Usuario_Creacion nvarchar(20) NULL,
	                                Fecha_modificacion datetime NULL,
	                                Usuario_modificacion nvarchar(20) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                PK_Ofertas PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                IX_Ofertas UNIQUE NONCLUSTERED 
	                                (
	                                Serie,
	                                Numero
	                                )  ON [PRIMARY]");
        }

        /// <summary>
        /// Needs Ofertas from the previous method, since each line points to its header through
        /// Fk_id_cabecera. Under NO ACTION, an Ofertas row cannot be deleted while lines still
        /// reference it, so the lines must be removed first. Fk_id_cabecera is nullable, so a line
        /// may exist with no header. Cantidad as decimal(16, 6) allows 10 integer digits.
        /// </summary>
        [DateTime("23/07/2020")]
        public void Actualizacion_2020_07_23()
        {
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Ofertas_lineas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_id_cabecera uniqueidentifier NULL,
	                                    Orden smallint NULL,
	                                    Grupo smallint NULL,
	                                    Desc_grupo nvarchar(100) NULL,
	                                    Fk_articulo_linea nvarchar(15) NULL,
	                                    Articulo_descripcion nvarchar(200) NULL,
	                                    Desc_unidad nvarchar(50) NULL,
	                                    Cantidad decimal(16, 6) NULL,
	                                    Fecha_modificacion datetime NULL,
	                                    Usuario_modificacion nvarchar(20) NULL,
	                                    Pmp decimal(15, 6) NULL,
	                                    Precio_ultima_entrada decimal(15, 6) NULL,
	                                    Precio_oferta decimal(15, 6) NULL,
	                                    Pc_incremento decimal(5, 2) NULL,
	                                    Pc_merma decimal(5, 2) NULL,
	                                    Importe decimal(15, 2) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Ofertas_lineas ADD CONSTRAINT
	                                    PK_Ofertas_lineas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    )  ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Ofertas_lineas ADD CONSTRAINT
	                                    FK_Ofertas_lineas_Ofertas FOREIGN KEY
	                                    (
	                                    Fk_id_cabecera
	                                    ) REFERENCES dbo.Ofertas
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }
        #endregion
    }
}

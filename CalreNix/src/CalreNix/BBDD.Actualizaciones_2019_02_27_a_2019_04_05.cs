/*
 * Applies a series of SQL Server schema changes, one public method of the partial class BBDD per
 * change, each tagged with a DateTimeAttribute whose value matches the suffix of the method name.
 * Each method sends fixed T-SQL text through db.ExecuteStoreCommand with an empty parameter array,
 * so no value from outside reaches the statements. The changes add nullable columns, new tables,
 * primary keys and foreign keys. Later methods alter, drop or extend what earlier ones created, so
 * a method fails if it runs before the one it depends on. Adding a column or constraint that
 * already exists raises an error, so each non-empty method can succeed only once per database.
 */
using BelteFen;
using BeldeDexEntities;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    { 
        /// <summary>
        /// Adds a nullable bigint Numero_remesa to Facturas_venta and to Fac_compra. Existing rows
        /// get NULL, so no default value is needed.
        /// </summary>
        [DateTimeAttribute("27/02/2019")]
        public void Actualizacion_2019_02_27()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta ADD Numero_remesa bigint NULL", new object[0]);
            
            // This is a separate command from the one above. If it fails, the column added by the
            // previous call stays in place unless something outside this method rolls it back.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD Numero_remesa bigint NULL", new object[0]);

        }

        /// <summary>
        /// Adds a tinyint column, which bounds Puerto_COM to values from 0 to 255, or NULL on rows
        /// that existed before the change.
        /// </summary>
        [DateTimeAttribute("28/02/2019")]
        public void Actualizacion_2019_02_28()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Puerto_COM tinyint NULL", new object[0]);
        }
        [DateTimeAttribute("01/03/2019")]
        public void Actualizacion_2019_03_01()
        {
            // Adds a nullable int. Every existing Maquinas row holds NULL here until it is set.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Umbral_recepcion_datos int NULL", new object[0]);
        }
        /// <summary>
        /// Adds the same nullable Fk_articulo2 column, with a foreign key to Articulos.Codigo, to
        /// Ped_compra_lineas, Alb_compra_lineas and Fac_compra_lineas. Each table uses one batch in
        /// which a semicolon separates the ADD of the column from the ADD CONSTRAINT.
        /// </summary>
        [DateTimeAttribute("02/03/2019")]
        public void Actualizacion_2019_03_02()
        {
            // SQL Server requires the foreign key column to have the same type as the referenced
            // key Articulos.Codigo. With NO ACTION on update and delete, an article that a line
            // still references cannot be deleted or re-keyed. A line whose Fk_articulo2 is NULL is
            // not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra_lineas ADD
                                Fk_articulo2 nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Ped_compra_lineas ADD CONSTRAINT
                                FK_Ped_compra_lineas_Articulo2 FOREIGN KEY
                                (
                                Fk_articulo2
                                ) REFERENCES dbo.Articulos
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION", new object[0]);
            // Uses the same pattern as the block above. The constraint name changes per table
            // because constraint names must be unique within the schema.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas ADD
                                Fk_articulo2 nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Alb_compra_lineas ADD CONSTRAINT
                                FK_Alb_compra_lineas_Articulo2 FOREIGN KEY
                                (
                                Fk_articulo2
                                ) REFERENCES dbo.Articulos
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION", new object[0]);
            // Uses the same pattern for Fac_compra_lineas, with its own constraint name.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra_lineas ADD
                                Fk_articulo2 nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Fac_compra_lineas ADD CONSTRAINT
                                FK_Fac_compra_lineas_Articulo2 FOREIGN KEY
                                (
                                Fk_articulo2
                                ) REFERENCES dbo.Articulos
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                 ON DELETE  NO ACTION", new object[0]);
        }
        /// <summary>
        /// Builds country grouping: a group table, a link table that pairs a country with a group,
        /// and then the two foreign keys of the link table.
        /// </summary>
        [DateTimeAttribute("03/03/2019")]
        public void Actualizacion_2019_03_03()
        {

            // Paises_grupos must exist with its primary key before the last statement of this
            // method can reference its Codigo, so it is created first. Codigo has no IDENTITY, so
            // whoever inserts a row must supply its value.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Paises_grupos](
                            [Codigo] [int] NOT NULL,
                            [Descripcion] [nvarchar](100) NULL,
                            CONSTRAINT [PK_GrupoPais] PRIMARY KEY CLUSTERED 
                            (
                            [Codigo] ASC
                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]", new object[0]);
            // The composite key (Id_isonum, Codigo_grupo) lets one country belong to many groups
            // and one group hold many countries. Because IGNORE_DUP_KEY is OFF, inserting the same
            // pair twice fails instead of being skipped. FILLFACTOR = 80 leaves about a fifth of
            // each leaf page free when the index is built.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Paises_agrupaciones](
                            [Id_isonum] [smallint] NOT NULL,
                            [Codigo_grupo] [int] NOT NULL,
                            CONSTRAINT [PK_Paises_agrupaciones] PRIMARY KEY CLUSTERED 
                            (
                            [Id_isonum] ASC,
                            [Codigo_grupo] ASC
                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 80) ON [PRIMARY]
                            ) ON [PRIMARY]", new object[0]);
            // Uses CASCADE here. Deleting a row of Paises removes that country's rows in
            // Paises_agrupaciones, and changing its Id_isonum rewrites them. WITH CHECK validates
            // existing rows, a condition the freshly created, empty table always meets.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Paises_agrupaciones]  WITH CHECK ADD  CONSTRAINT [FK_Paises_agrupaciones_Paises] FOREIGN KEY([Id_isonum])
                            REFERENCES [dbo].[Paises] ([Id_isonum])
                            ON UPDATE CASCADE
                            ON DELETE CASCADE", new object[0]);
            // No ON clauses are given, so the default NO ACTION applies. A group that still has
            // members cannot be deleted until its Paises_agrupaciones rows are removed.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Paises_agrupaciones]  WITH CHECK ADD  CONSTRAINT [FK_Paises_agrupaciones_Paises_grupos] FOREIGN KEY([Codigo_grupo])
                            REFERENCES [dbo].[Paises_grupos] ([Codigo])", new object[0]);
        }
        /// <summary>
        /// Extends the Paises_grupos table created by the previous method, so it fails if run
        /// before that method.
        /// </summary>
        [DateTimeAttribute("04/03/2019")]
        public void Actualizacion_2019_03_04()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Paises_grupos ADD Notas nvarchar(500) NULL", new object[0]);
        }
        [DateTimeAttribute("05/03/2019")]
        public void Actualizacion_2019_03_05()
        {
            // Adds Aux_mo at 10 characters. A later method widens it to 20.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Paises ADD Aux_mo nvarchar(10) NULL", new object[0]);
        }
        /// <summary>
        /// Adds the same nullable BIT Forzar_precio to Movimientos and to Copages_lineas. Code that
        /// reads these columns can meet three states: NULL, 0 and 1.
        /// </summary>
        [DateTimeAttribute("06/03/2019")]
        public void Actualizacion_2019_03_06()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos ADD Forzar_precio BIT NULL", new object[0]);

            db.ExecuteStoreCommand("ALTER TABLE dbo.Copages_lineas ADD Forzar_precio BIT NULL", new object[0]);
        }
        [DateTimeAttribute("07/03/2019")]
        public void Actualizacion_2019_03_07()
        {

            // Adds two nullable flags in a single ALTER TABLE statement, separated by a comma. The
            // next method drops both of them again.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
    no_regrabar_precios_alb_venta_con_fact bit NULL,
	no_regrabar_precios_alb_compra_con_fact bit NULL", new object[0]);
        }

        /// <summary>
        /// Depends on the previous method, because the two DROP COLUMN statements fail if those
        /// columns do not exist. Afterwards the flags return under names without the no_ prefix.
        /// New subsidy columns on Activos and owner columns on Marca are added with their foreign
        /// keys.
        /// </summary>
        [DateTimeAttribute("08/03/2019")]
        public void Actualizacion_2019_03_08()
        {

            // Dropping a column discards any values stored in it. The replacement columns added
            // below start as NULL on every row.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros DROP COLUMN no_regrabar_precios_alb_venta_con_fact", new object[0]);
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros DROP COLUMN no_regrabar_precios_alb_compra_con_fact", new object[0]);


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
    regrabar_precios_alb_venta_con_fact bit NULL,
	regrabar_precios_alb_compra_con_fact bit NULL", new object[0]);

            // decimal(15, 2) holds up to 13 integer digits and 2 decimals. decimal(5, 2) holds
            // values up to 999.99, for example 12.50 in porcentaje_subvencion.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Activos ADD
	Importe_maximo_subvencionable decimal(15, 2) NULL,
	porcentaje_subvencion decimal(5, 2) NULL,
	Id_activo_destino_subvencion nvarchar(20) NULL,
	Entidad_ordenante_subvencion nvarchar(15) NULL", new object[0]);
            // Links Entidad_ordenante_subvencion to Personas.Codigo. With NO ACTION, a person
            // cannot be deleted while any asset references them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Activos ADD CONSTRAINT
    FK_Activos_Personas1 FOREIGN KEY (Entidad_ordenante_subvencion)
    REFERENCES dbo.Personas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION", new object[0]);
            // Adds a self-reference, in which Id_activo_destino_subvencion names another row of
            // Activos by its Codigo. The ALTER above must run first, because the constraint needs
            // the column to exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Activos ADD CONSTRAINT
    FK_Activos_Activos FOREIGN KEY (Id_activo_destino_subvencion) 
    REFERENCES dbo.Activos (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION", new object[0]);


            // Adds two person references and a flag to Marca. Each of the two person columns gets
            // its own constraint below.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD
    Persona_envasadora nvarchar(15) NULL,
	Persona_propietaria nvarchar(15) NULL,
	Marca_propia bit NULL", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD CONSTRAINT
    FK_Marca_Personas FOREIGN KEY (Persona_envasadora) 
    REFERENCES dbo.Personas (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION", new object[0]);
            // Adds a second foreign key from Marca to Personas, so it needs a distinct constraint
            // name, which here ends in 1.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD CONSTRAINT
    FK_Marca_Personas1 FOREIGN KEY (Persona_propietaria) 
    REFERENCES dbo.Personas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION", new object[0]);

        }
        [DateTimeAttribute("09/03/2019")]
        public void Actualizacion_2019_03_09()
        {
            // Widens Aux_mo from nvarchar(10) to nvarchar(20), which keeps every existing value
            // intact. NULL is stated explicitly so that the column stays nullable after the
            // change.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Paises ALTER COLUMN Aux_mo nvarchar(20) NULL", new object[0]);
        }
        /// <summary>
        /// The body is empty, so applying this method leaves the schema unchanged. The same holds
        /// for the other empty methods in this class.
        /// </summary>
        [DateTimeAttribute("10/03/2019")]
        public void Actualizacion_2019_03_10()
        {

        }
        [DateTimeAttribute("11/03/2019")]
        public void Actualizacion_2019_03_11()
        {

        }
        [DateTimeAttribute("12/03/2019")]
        public void Actualizacion_2019_03_12()
        {

        }
        [DateTimeAttribute("13/03/2019")]
        public void Actualizacion_2019_03_13()
        {
            // Adds a nullable BIT to Parametros. Rows that existed before the change hold NULL
            // rather than 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Pagos_cuenta_pc_vencimientos BIT NULL", new object[0]);
        }
        [DateTimeAttribute("14/03/2019")]
        public void Actualizacion_2019_03_14()
        {

        }
        [DateTimeAttribute("15/03/2019")]
        public void Actualizacion_2019_03_15()
        {

        }
        [DateTimeAttribute("16/03/2019")]
        public void Actualizacion_2019_03_16()
        {
            // The table name has no dbo. prefix, so SQL Server resolves Maquinas through the
            // default schema of the connecting user.
            db.ExecuteStoreCommand("ALTER TABLE Maquinas ADD Confirmacion_peso BIT NULL", new object[0]);
        }
        [DateTimeAttribute("17/03/2019")]
        public void Actualizacion_2019_03_17()
        {
            // Adds two columns in one ADD clause, separated by a comma. If either column already
            // exists, the whole statement fails.
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Nif_rep_legal nvarchar(20) NULL,Nombre_rep_legal nvarchar(100) NULL", new object[0]);
        }
        [DateTimeAttribute("18/03/2019")]
        public void Actualizacion_2019_03_18()
        {

        }
        [DateTimeAttribute("19/03/2019")]
        public void Actualizacion_2019_03_19()
        {
            // Creates Plantilla_alb_liq_per_sec_camp and its constraints in one batch: the table
            // first, then its clustered primary key on Id, then one foreign key per reference. The
            // twelve foreign keys point at Personas (Fk_persona and the four Fk_socio_part
            // columns), Secciones, Campañas, Series_albaranes_liq, Empresas, Articulos and Fincas
            // (two columns). Tipo_liq has no foreign key. Id has no default, so each insert must
            // supply the GUID. Each Pc_socio_part is decimal(5, 2), so it holds at most 999.99.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Plantilla_alb_liq_per_sec_camp
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fk_persona nvarchar(15) NULL,
                                    Fk_seccion int NULL,
                                    Fk_campanya int NULL,
                                    Fk_serie_alb_liq nvarchar(6) NULL,
                                    Tipo_liq smallint NULL,
                                    Fk_empresa int NULL,
                                    Fk_articulo nvarchar(15) NULL,
                                    Fk_finca1 int NULL,
                                    Fk_finca2 int NULL,
                                    Fk_socio_part1 nvarchar(15) NULL,
                                    Pc_socio_part1 decimal(5, 2) NULL,
                                    Fk_socio_part2 nvarchar(15) NULL,
                                    Pc_socio_part2 decimal(5, 2) NULL,
                                    Fk_socio_part3 nvarchar(15) NULL,
                                    Pc_socio_part3 decimal(5, 2) NULL,
                                    Fk_socio_part4 nvarchar(15) NULL,
                                    Pc_socio_part4 decimal(5, 2) NULL
                                    )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    PK_Plantilla_alb_liq_per_sec_camp PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Personas FOREIGN KEY
                                    (
                                    Fk_persona

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION


                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT

                                    FK_Plantilla_alb_liq_per_sec_camp_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Campanyas FOREIGN KEY

                                    (
                                    Fk_campanya

                                    ) REFERENCES dbo.Campañas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Series_albaranes_liq FOREIGN KEY

                                    (
                                    Fk_serie_alb_liq

                                    ) REFERENCES dbo.Series_albaranes_liq

                                    (
                                    Serie

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Empresas FOREIGN KEY

                                    (
                                    Fk_empresa

                                    ) REFERENCES dbo.Empresas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Articulos FOREIGN KEY

                                    (
                                    Fk_articulo

                                    ) REFERENCES dbo.Articulos

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Finca1 FOREIGN KEY

                                    (
                                    Fk_finca1

                                    ) REFERENCES dbo.Fincas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION

                                ;
                                ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Finca2 FOREIGN KEY

                                    (
                                    Fk_finca2

                                    ) REFERENCES dbo.Fincas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION
                                ;
                                    ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Part1 FOREIGN KEY
                                    (
                                    Fk_socio_part1

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
;
                                    ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Part2 FOREIGN KEY
                                    (
                                    Fk_socio_part2

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
;
                                    ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Part3 FOREIGN KEY
                                    (
                                    Fk_socio_part3

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
;
                                    ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD CONSTRAINT
                                    FK_Plantilla_alb_liq_per_sec_camp_Part4 FOREIGN KEY
                                    (
                                    Fk_socio_part4

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION



                            ", new object[0]);
        }
        [DateTimeAttribute("20/03/2019")]
        public void Actualizacion_2019_03_20()
        {
            // Needs the table that the previous method creates. Adds both note columns in one ADD
            // clause.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Plantilla_alb_liq_per_sec_camp ADD Notas nvarchar(500) NULL,Notas_internas nvarchar(500) NULL", new object[0]);
        }
        [DateTimeAttribute("21/03/2019")]
        public void Actualizacion_2019_03_21()
        {
            // Adds Fk_seccion and Fk_campanya to Fac_compra and links them to Secciones.Codigo and
            // Campañas.Codigo with NO ACTION. While an invoice references a section or campaign,
            // that row cannot be deleted or re-keyed.
            db.ExecuteStoreCommand(@"ALTER TABLE Fac_compra ADD  Fk_seccion int NULL,
                                    Fk_campanya int NULL
                                    ;
                                    ALTER TABLE dbo.Fac_compra ADD CONSTRAINT

                                    Fac_compra_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;
                                    ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
                                    Fac_compra_Campanyas FOREIGN KEY

                                    (
                                    Fk_campanya

                                    ) REFERENCES dbo.Campañas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;", new object[0]);
        }
        [DateTimeAttribute("22/03/2019")]
        public void Actualizacion_2019_03_22()
        {
        }
        [DateTimeAttribute("23/03/2019")]
        public void Actualizacion_2019_03_23()
        {
            // Two separate commands: the first adds a flag to Asientos_cuentas_contables, and the
            // second adds two references to Plantilla_repartos on Centros.
            db.ExecuteStoreCommand("ALTER TABLE Asientos_cuentas_contables ADD Asignar_plantilla_centro BIT NULL", new object[0]);
            // Both Centros columns reference Plantilla_repartos.Codigo, so Codigo must also be
            // smallint for the constraints to be accepted. NO ACTION blocks deleting a
            // Plantilla_repartos row that either column still references.
            db.ExecuteStoreCommand(@" ALTER TABLE dbo.Centros ADD
                                    Fk_plantilla1 smallint NULL,
	                                Fk_plantilla2 smallint NULL
                                ;
                                ALTER TABLE dbo.Centros ADD CONSTRAINT
                                    FK_Centros_Plantilla1_repartos FOREIGN KEY
                                    (
                                    Fk_plantilla1

                                    ) REFERENCES dbo.Plantilla_repartos
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                ;
                                ALTER TABLE dbo.Centros ADD CONSTRAINT

                                    FK_Centros_Plantilla2_repartos FOREIGN KEY

                                    (
                                    Fk_plantilla2

                                    ) REFERENCES dbo.Plantilla_repartos

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION", new object[0]);
        }
        [DateTimeAttribute("24/03/2019")]
        public void Actualizacion_2019_03_24()
        {
        }
        [DateTimeAttribute("25/03/2019")]
        public void Actualizacion_2019_03_25()
        {
        }
  
        [DateTimeAttribute("27/03/2019")]
        public void Actualizacion_2019_03_27()
        {
            // Adds a nullable int to Operarios. Existing rows start as NULL.
            db.ExecuteStoreCommand("ALTER TABLE Operarios ADD Taquilla int NULL", new object[0]);
        }
        [DateTimeAttribute("28/03/2019")]
        public void Actualizacion_2019_03_28()
        {

        }
        [DateTimeAttribute("29/03/2019")]
        public void Actualizacion_2019_03_29()
        {
            // Adds two BIT flags to Maquinas in one ADD clause. Like the other Maquinas columns in
            // this class, they start as NULL on existing rows.
            db.ExecuteStoreCommand("ALTER TABLE Maquinas ADD Bascula_readline BIT NULL,Bascula_discardBuffer BIT NULL", new object[0]);
        }
        [DateTimeAttribute("30/03/2019")]
        public void Actualizacion_2019_03_30()
        {
           
        }
        [DateTimeAttribute("01/04/2019")]
        public void Actualizacion_2019_04_01()
        {
            // Adds eight Vd_ columns to Parametros and a foreign key for six of them;
            // Vd_num_tarifa and Vd_raiz_personas get no constraint. Vd_fp_habitual and
            // Vd_forma_pago_importes both reference Formas_de_pago.Codigo. Each column's type must
            // match the key it references, or the matching ADD CONSTRAINT fails.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Vd_cc_personas nvarchar(12) NULL,
	                                Vd_fp_habitual int NULL,
	                                Vd_grupo_per_venta_domicilio int NULL,
	                                Vd_serie_pedidos nvarchar(4) NULL,
	                                Vd_num_tarifa tinyint NULL,
	                                Vd_raiz_personas nvarchar(15) NULL,
	                                Vd_art_gastos_envio nvarchar(15) NULL,
	                                Vd_forma_pago_importes int NULL
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_cc_personas FOREIGN KEY
	                                    (
	                                    Vd_cc_personas
	                                    ) REFERENCES dbo.Asientos_cuentas_contables
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_fp_habitual FOREIGN KEY
	                                    (
	                                    Vd_fp_habitual
	                                    ) REFERENCES dbo.Formas_de_pago
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_grupo_per_venta_domicilio FOREIGN KEY
	                                    (
	                                    Vd_grupo_per_venta_domicilio
	                                    ) REFERENCES dbo.Personas_grupos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_serie_pedidos FOREIGN KEY
	                                    (
	                                    Vd_serie_pedidos
	                                    ) REFERENCES dbo.Series_pedidos_venta
	                                    (
	                                    Serie
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_art_gastos_envio FOREIGN KEY
	                                    (
	                                    Vd_art_gastos_envio
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Vd_forma_pago_importes FOREIGN KEY
	                                    (
	                                    Vd_forma_pago_importes
	                                    ) REFERENCES dbo.Formas_de_pago
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 

            ", new object[0]);
        }
        /// <summary>
        /// Makes two independent column additions on different tables, each sent as its own
        /// command.
        /// </summary>
        [DateTimeAttribute("02/04/2019")]
        public void Actualizacion_2019_04_02()
        {
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Ult_fecha_firma_LOPD Datetime NULL", new object[0]);
            
            // Gives neither NULL nor NOT NULL, so the column's nullability follows the
            // connection's ANSI null default settings. The other additions in this class state
            // NULL explicitly.
            db.ExecuteStoreCommand("ALTER TABLE Formas_de_pago ADD Texto_relacion_codigo nvarchar(20)", new object[0]);
        }
        [DateTimeAttribute("03/04/2019")]
        public void Actualizacion_2019_04_03()
        {
            // Adds a nullable BIT to Series_facturas_venta. The extra space before BIT has no
            // effect.
            db.ExecuteStoreCommand("ALTER TABLE Series_facturas_venta ADD Factura_resumen_tpv  BIT NULL", new object[0]);
        }
        [DateTimeAttribute("04/04/2019")]
        public void Actualizacion_2019_04_04()
        {
            // Adds Fk_canal to Articulos and, in the same batch, a foreign key to
            // FT_canales.Codigo with NO ACTION.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD

                                    Fk_canal nvarchar(4) NULL
                                ;
                                ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                    FK_Articulos_FT_canales FOREIGN KEY
                                    (
                                    Fk_canal

                                    ) REFERENCES dbo.FT_canales
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION", new object[0]);
            // Order matters in this batch. Zonas_reparto and its primary key are created before
            // Ped_venta.Fk_zona_reparto references them, because a foreign key target must be a
            // primary key or a unique constraint. Fk_zona_reparto is nvarchar(10), the same type
            // as Zonas_reparto.Codigo.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Zonas_reparto
	                                    (
	                                    Codigo nvarchar(10) NOT NULL,
	                                    Descripcion nvarchar(100) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Zonas_reparto ADD CONSTRAINT
	                                    PK_Zonas_reparto PRIMARY KEY CLUSTERED 
	                                    (
	                                    Codigo
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Ped_venta ADD
	                                    Fk_zona_reparto nvarchar(10) NULL
                                    ;
                                    ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	                                    FK_Ped_venta_Zonas_reparto FOREIGN KEY
	                                    (
	                                    Fk_zona_reparto
	                                    ) REFERENCES dbo.Zonas_reparto
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ", new object[0]);
        }
        [DateTimeAttribute("05/04/2019")]
        public void Actualizacion_2019_04_05()
        {

               

            // Adds the column in its own command, before the constraint in the next call refers to
            // it.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Vd_grupo_iva_venta_domicilio  smallint NULL", new object[0]);
            
            // References Ivas_grupos_personas.Codigo, whose type must match this smallint column.
            // NO ACTION blocks deleting a group while Parametros still references it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                        FK_Parametros_Vd_grupo_iva_venta_domicilio FOREIGN KEY
                                        (
                                        Vd_grupo_iva_venta_domicilio

                                        ) REFERENCES dbo.Ivas_grupos_personas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION
                                    ;", new object[0]);
        }
    }
}

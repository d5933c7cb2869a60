/*
 * Schema migrations for a SQL Server database. Each public parameterless method on this part of
 * BBDD carries a DateTimeAttribute and passes raw T-SQL text to db.ExecuteStoreCommand. The
 * methods add columns, create tables, and add or rebuild foreign keys. Later methods build on
 * objects made by earlier ones: Incidencia_acciones references Tipo_incidencia, and
 * OP_control_pesos_ops gains columns over several steps. So they must run in attribute-date order
 * and only once. Only the Asientos_cabecera step checks INFORMATION_SCHEMA first. Every other
 * statement fails if its column, table or constraint already exists, or is missing for a drop.
 */
using Globales;
using System.Linq;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Incidencias: Nuevos campos
        /// </summary>
        [DateTimeAttribute("12/09/2018")]
        public void Actualizacion_2018_09_12()
        {
            #region ALTER TABLE dbo.Incidencia
            // One command holding three statements separated by semicolons. The Incidencia columns
            // are added before the constraint that names Fk_tipo_resolucion, and the constraint
            // must come second. NO ACTION means a Tipo_incidencia row whose Codigo is used as a
            // resolution type cannot be deleted or have its Codigo changed. The last statement
            // adds Clase_indicencia, which the step two days later drops again.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD
                                        Tipo_registro tinyint NULL,
                                        SerieTipoDoc nvarchar(4) NULL,
                                        Tipo_doc nvarchar(4) NULL,
                                        Numero_doc bigint NULL,
                                        Resolucion nvarchar(1000) NULL,
                                        Fk_tipo_resolucion nvarchar(4) NULL,
                                        Cantidad decimal(15, 2) NULL,
                                        Bultos decimal(15,2) NULL
                                        ;
                                        ALTER TABLE dbo.Incidencia ADD CONSTRAINT
	                                        FK_Tipo_resolucion_Tipo_incidencia FOREIGN KEY
	                                        (
	                                        Fk_tipo_resolucion
	                                        ) REFERENCES dbo.Tipo_incidencia
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  NO ACTION 
	                                            ON DELETE  NO ACTION 
                                        ;
                                        ALTER TABLE dbo.Tipo_incidencia ADD
	                                        Clase_indicencia tinyint NULL");
            #endregion
            // Runs as a separate command. SQL Server compiles a whole batch before running it, so
            // an UPDATE naming a column added earlier in the same batch fails with an invalid
            // column name. Every existing Incidencia row gets Tipo_registro 0; rows inserted later
            // keep NULL unless they set it.
            db.ExecuteStoreCommand("UPDATE Incidencia SET Tipo_registro=0");
        }
        /// <summary>
        /// The method body is empty, so running it changes nothing in the schema.
        /// </summary>
        [DateTimeAttribute("13/09/2018")]
        public void Actualizacion_2018_09_13()
        {
        }
        /// <summary>
        /// Actualizamos un campo de Incidencias
        /// </summary>
        [DateTimeAttribute("14/09/2018")]
        public void Actualizacion_2018_09_14()
        {
            // Adds Clase_incidencia, a separate column from the Clase_indicencia added by the step
            // two days earlier. After this step both exist until the next step drops the older
            // one.
            db.ExecuteStoreCommand(@"ALTER TABLE Tipo_incidencia ADD Clase_incidencia tinyint NULL");
            // Kept apart from the ALTER for the same batch-compilation reason as the Incidencia
            // update. Every existing row gets 0.
            db.ExecuteStoreCommand("UPDATE Tipo_incidencia SET Clase_incidencia=0");
        }

        // Incidencias: Ajustes
        [DateTimeAttribute("16/09/2018")]
        public void Actualizacion_2018_09_16()
        {
            // Requires Clase_indicencia from the Incidencia migration to be present. SQL Server
            // raises an error when dropping a column that does not exist.
            db.ExecuteStoreCommand(@"ALTER TABLE Tipo_incidencia DROP COLUMN Clase_indicencia");
            // Inci_o_res is added and then filled in a separate command. Splitting them avoids the
            // invalid-column error a shared batch would raise.
            db.ExecuteStoreCommand(@"ALTER TABLE Tipo_incidencia ADD Inci_o_res tinyint NULL");
            db.ExecuteStoreCommand("UPDATE Tipo_incidencia SET Inci_o_res=0");
        }
        [DateTimeAttribute("17/09/2018")]
        public void Actualizacion_2018_09_17()
        {
            // Adds a nullable column, so existing Personas_direcciones rows keep NULL and no
            // default is written.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas_direcciones ADD Codigo_chep nvarchar(20) NULL");
        }
        [DateTimeAttribute("18/09/2018")]
        public void Actualizacion_2018_09_18()
        {
        }

        [DateTimeAttribute("19/09/2018")]
        public void Actualizacion_2018_09_19()
        {
            // Both audit columns are added in one ALTER. Neither is filled here, so existing
            // incidents keep NULL for creator and modifier.
            db.ExecuteStoreCommand(@"ALTER TABLE Incidencia ADD Usuario_creacion nvarchar(20) NULL,Usuario_modificacion nvarchar(20) NULL");
        }
        [DateTimeAttribute("20/09/2018")]
        public void Actualizacion_2018_09_20()
        {
            // Fichajes gets Metodo_fichaje. The next two steps extend the same table, so this one
            // must run before them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD Metodo_fichaje int NULL");
        }
        [DateTimeAttribute("21/09/2018")]
        public void Actualizacion_2018_09_21()
        {
            // Adds the _s counterparts next to Metodo_fichaje from the previous step. The table
            // must not already hold columns with these names.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD Origen_s tinyint NULL, Metodo_fichaje_s int NULL");
        }

        [DateTimeAttribute("22/09/2018")]
        public void Actualizacion_2018_09_22()
        {
            // Adds Maquina_e and Maquina_s as plain nvarchar columns. No foreign key ties them to
            // Maquinas.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD Maquina_e nvarchar(20) NULL, Maquina_s nvarchar(20) NULL");
        }
        [DateTimeAttribute("23/09/2018")]
        public void Actualizacion_2018_09_23()
        {
            #region ALTER TABLE dbo.Maquinas
            // The column must exist before the next command can put a constraint on it, which is
            // why the two run in this order.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Fk_centro int NULL");
            // Rows whose Fk_centro is NULL pass the check. Non-null values must match a
            // Centros.Codigo, and a referenced centre cannot be deleted or have its Codigo
            // changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas 
                                    ADD CONSTRAINT FK_Maquinas_Centros 
                                    FOREIGN KEY (Fk_centro) 
                                    REFERENCES dbo.Centros (Codigo) 
                                    ON UPDATE  NO ACTION 
                                    ON DELETE  NO ACTION ");
            #endregion
        }
        [DateTimeAttribute("24/09/2018")]
        public void Actualizacion_2018_09_24()
        {
            #region CREATE TABLE dbo.Incidencia_acciones
            // Creates the table, then its clustered primary key on Id, then two foreign keys, in
            // that order inside one command. Tipo_incidencia and Incidencia must already exist. Id
            // has no default, so inserts must supply the uniqueidentifier. Because of NO ACTION,
            // an Incidencia or Tipo_incidencia row that still has actions cannot be deleted.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Incidencia_acciones
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fk_incidencia bigint NULL,
                                    Fk_tipo_incidencia nvarchar(4) NULL
                                    )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Incidencia_acciones ADD CONSTRAINT
                                    PK_Incidencia_acciones PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                ;
                                ALTER TABLE dbo.Incidencia_acciones ADD CONSTRAINT
                                    FK_Incidencia_acciones_Tipo_incidencia FOREIGN KEY
                                    (
                                    Fk_tipo_incidencia

                                    ) REFERENCES dbo.Tipo_incidencia
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                ;
                                ALTER TABLE dbo.Incidencia_acciones ADD CONSTRAINT

                                    FK_Incidencia_acciones_Incidencia FOREIGN KEY

                                    (
                                    Fk_incidencia

                                    ) REFERENCES dbo.Incidencia

                                    (
                                    Id

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION");
            #endregion
        }
        [DateTimeAttribute("25/09/2018")]
        public void Actualizacion_2018_09_25()
        {
            #region IF * ALTER TABLE dbo.Asientos_cabecera
            // Guarded by an INFORMATION_SCHEMA test, so the step does nothing on databases without
            // Fk_liquidacion. The constraint is dropped first because SQL Server refuses to drop a
            // column a foreign key still uses. The guard tests only the column, so the constraint
            // is expected to be present whenever the column is.
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM   INFORMATION_SCHEMA.COLUMNS WHERE  TABLE_NAME = 'Asientos_cabecera'
                 AND COLUMN_NAME = 'Fk_liquidacion') ALTER TABLE dbo.Asientos_cabecera DROP CONSTRAINT FK_Asientos_cabecera_Liquidaciones");
            // Runs after the constraint drop above, under the same column test. If the order were
            // reversed, the column drop would fail while the constraint still referenced it.
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM   INFORMATION_SCHEMA.COLUMNS WHERE  TABLE_NAME = 'Asientos_cabecera'
                 AND COLUMN_NAME = 'Fk_liquidacion') ALTER TABLE dbo.Asientos_cabecera DROP COLUMN Fk_liquidacion");
            #endregion
        }
        [DateTimeAttribute("26/09/2018")]
        public void Actualizacion_2018_09_26()
        {
            // Adds Card_id_fichaje to Operarios as a nullable bigint. Existing rows are left NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD Card_id_fichaje bigint NULL");
        }
        [DateTimeAttribute("27/09/2018")]
        public void Actualizacion_2018_09_27()
        {
            // Adds the portal address column to Parametros, up to 200 characters, left NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Direccion_web_portal nvarchar(200) NULL");
        }
        [DateTimeAttribute("28/09/2018")]
        public void Actualizacion_2018_09_28()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Ip nvarchar(15) NULL");
        }
        [DateTimeAttribute("30/09/2018")]
        public void Actualizacion_2018_09_30()
        {
            #region Repartos de las facturas de venta

            // Order matters here. Rows with a NULL fk_codigo_reparto are deleted first, otherwise
            // ALTER COLUMN to NOT NULL fails. The foreign key is dropped before the type change,
            // because SQL Server will not alter a column a constraint depends on. The key is then
            // re-created WITH CHECK, so every remaining row must match an
            // Asientos_codigos_reparto.codigo. ON UPDATE CASCADE carries a changed codigo into the
            // repartos.
            db.ExecuteStoreCommand(@" delete from Facturas_venta_repartos where fk_codigo_reparto IS NULL;
                                    ALTER TABLE Facturas_venta_repartos DROP CONSTRAINT FK_Fac_venta_repartos_codigos_reparto1;
                                    ALTER TABLE Facturas_venta_repartos ALTER COLUMN fk_codigo_reparto smallint NOT NULL;
                                    ALTER TABLE[dbo].[Facturas_venta_repartos] WITH CHECK ADD CONSTRAINT[FK_Fac_venta_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
                                                REFERENCES[dbo].[Asientos_codigos_reparto]
                                            ([codigo])
                                               ON UPDATE CASCADE");

            #endregion
            // The constraint is dropped so it can be re-created with cascade rules. This fails if
            // the constraint name is not present.
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta_repartos DROP CONSTRAINT FK_Fac_venta_repartos_Fac_venta_lineas");
            // WITH CHECK validates existing rows against Facturas_venta_lineas.id. With ON DELETE
            // CASCADE, deleting an invoice line also deletes its repartos, and changing a line id
            // updates them.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].Facturas_venta_repartos  WITH CHECK ADD  CONSTRAINT [FK_Fac_venta_repartos_Fac_venta_lineas] FOREIGN KEY([fk_linea])
                    REFERENCES [dbo].Facturas_venta_lineas ([id])
                    ON DELETE CASCADE ON UPDATE CASCADE");

        }
        [DateTimeAttribute("01/10/2018")]
        public void Actualizacion_2018_10_01()
        {
            #region Numerar por Año
            // The column name contains ñ. The literal is a .NET string and nvarchar-compatible,
            // and the name is used as written. The BIT column is nullable, so existing Parametros
            // rows start as NULL, not false.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fac_venta_numero_por_serie_año BIT NULL");

            #endregion
        }
        [DateTimeAttribute("02/10/2018")]
        public void Actualizacion_2018_10_02()
        {
            // DROP CONSTRAINT needs IX_Operarios_id_fichaje to exist as a constraint. SQL Server
            // rejects this statement for a plain index of that name.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios DROP CONSTRAINT IX_Operarios_id_fichaje");
        }
        [DateTimeAttribute("03/10/2018")]
        public void Actualizacion_2018_10_03()
        {
            #region Variedades principales
            // Adds the serie link and a flag to Series_albaranes_liq. Both stay NULL on existing
            // series.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_liq ADD
                                    Fk_serie_variedad_pri nvarchar(6) NULL,
                                    Variedad_pri bit NULL");

            // Each pri and ori reference is stored as a serie plus number pair. The following
            // command constrains only Fk_serie_variedad_pri. The number columns and the ori serie
            // have no foreign key.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD
                                Fk_serie_variedad_pri nvarchar(6) NULL,
	                            Fk_numero_variedad_pri bigint NULL,
	                            Fk_serie_variedad_ori nvarchar(6) NULL,
	                            Fk_numero_variedad_ori bigint NULL");

            // Runs after the column ALTER, which must be a separate earlier command. A non-null
            // Fk_serie_variedad_pri must name an existing Series_albaranes_liq.Serie, and that
            // serie then cannot be deleted.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
                FK_Alb_liq_Series_albaranes_varidad_pri FOREIGN KEY
                (
                Fk_serie_variedad_pri

                ) REFERENCES dbo.Series_albaranes_liq
                (
                Serie
                ) ON UPDATE  NO ACTION

                 ON DELETE  NO ACTION");
            #endregion

        }
        [DateTimeAttribute("04/10/2018")]
        public void Actualizacion_2018_10_04()
        {
            #region Tablas de historico
            // The header is keyed by Campaña, so each campaign has at most one header row. A
            // second insert for the same campaign is rejected.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Hist_fpte_cab](
	                    [Campaña] [int] NOT NULL,
	                    [Usuario] [nvarchar](50) NULL,
	                    [Fecha] [datetime] NULL,
                     CONSTRAINT [PK_Hist_fpte_cab] PRIMARY KEY CLUSTERED(
	                        [Campaña] ASC
                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ) ON [PRIMARY]");
            // Lines are keyed by a uniqueidentifier with no default, so callers must supply
            // IdAuto. Fk_campaña and Codigo are the only other NOT NULL columns.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Hist_fpte_lin](
	                    [Fk_campaña] [int] NOT NULL,
	                    [IdAuto] [uniqueidentifier] NOT NULL,
	                    [Codigo_provincia] [nvarchar](4) NULL,
	                    [Codigo] [int] NOT NULL,
	                    [Sup_sumar_facturar] [decimal](16, 4) NULL,
	                    [Dif_catastro_sup_total] [decimal](17, 4) NULL,
	                    [Sup_catastro] [decimal](15, 4) NULL,
	                    [Sup_secano] [decimal](15, 4) NULL,
	                    [Sup_regadio] [decimal](15, 4) NULL,
	                    [Sup_total] [decimal](16, 4) NULL,
	                    [SuperficiePersona] [decimal](10, 4) NULL,
	                    [SuperficieParcela] [decimal](10, 4) NULL,
	                    [Id_finca] [nvarchar](20) NULL,
	                    [Descripcion] [nvarchar](100) NULL,
	                    [Paraje] [nvarchar](100) NULL,
	                    [Fecha_baja] [date] NULL,
	                    [Observaciones] [nvarchar](500) NULL,
	                    [Poligono] [nvarchar](10) NULL,
	                    [Parcela] [nvarchar](10) NULL,
	                    [Ref_catastral_urbana] [nvarchar](20) NULL,
	                    [Direccion_sigpac] [nvarchar](200) NULL,
	                    [Codigo_municipio] [uniqueidentifier] NULL,
	                    [Codigo_postal] [nvarchar](10) NULL,
	                    [DescMunicipio] [nvarchar](100) NULL,
	                    [Ine] [nvarchar](6) NULL,
	                    [Sigpac] [nvarchar](30) NULL,
	                    [Id_parcela] [int] NULL,
	                    [Tipo_seccion] [nvarchar](2) NULL,
	                    [Desc_parcela] [nvarchar](100) NULL,
	                    [Fk_persona] [nvarchar](15) NULL,
	                    [Regimen_tenencia] [tinyint] NULL,
	                    [NombreCompleto] [nvarchar](402) NULL,
	                    [IdentificacionPersona] [nvarchar](20) NULL,
	                    [Fk_entidad] [nvarchar](15) NULL,
	                    [NombreCompletoEntidad] [nvarchar](402) NULL,
	                    [IdentificacionEntidad] [nvarchar](20) NULL,
	                    [Desc_variedad] [nvarchar](100) NULL,
	                    [Fk_variedad] [nvarchar](15) NULL,
	                    [Particion] [decimal](5, 2) NULL,
	                    [Fk_entidad2] [nvarchar](15) NULL,
	                    [NombreCompletoEntidad2] [nvarchar](402) NULL,
	                    [IdentificacionEntidad2] [nvarchar](20) NULL,
	                    [Tipo_agricultura] [tinyint] NULL,
	                    [Persona_juridica] [bit] NULL,
	                    [Declara_DUN] [bit] NULL,
	                    [Id_recinto] [nvarchar](50) NULL,
	                    [Sexo_codigo] [tinyint] NULL,
	                    [Fk_representante1] [nvarchar](15) NULL,
	                    [NombreRepresentante] [nvarchar](402) NULL,
	                    [Nombre] [nvarchar](200) NULL,
	                    [Apellido1] [nvarchar](100) NULL,
	                    [Apellido2] [nvarchar](100) NULL,
	                    [Codigo_catastral] [nvarchar](5) NULL,
	                    [Año_plantacion_finca] [int] NULL,
	                    [Año_plantacion_parcela] [int] NULL,
	                    [Diff] [decimal](15, 6) NULL,
                     CONSTRAINT [PK_Hist_fpte_lin] PRIMARY KEY CLUSTERED 
                    (
	                    [IdAuto] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]");
            // Created after both tables because it references Hist_fpte_cab. ON DELETE CASCADE
            // means deleting a campaign header removes all its lines.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Hist_fpte_lin]  WITH CHECK ADD  CONSTRAINT [FK_Hist_fpte_lin_Hist_fpte_cab] FOREIGN KEY([Fk_campaña])
                    REFERENCES [dbo].[Hist_fpte_cab] ([Campaña])
                    ON DELETE CASCADE");

            #endregion
        }
        [DateTimeAttribute("05/10/2018")]
        public void Actualizacion_2018_10_05()
        {
            // Renames Fk_campaña to Fk_campana through a temporary name, in two sp_rename calls
            // within one command. The foreign key to Hist_fpte_cab follows the column, since
            // constraints refer to it by column, not by name text.
            db.ExecuteStoreCommand(@"EXECUTE sp_rename N'dbo.Hist_fpte_lin.Fk_campaña', N'Tmp_Fk_campana', 'COLUMN'
                            ;
                            EXECUTE sp_rename N'dbo.Hist_fpte_lin.Tmp_Fk_campana', N'Fk_campana', 'COLUMN'");
        }
        [DateTimeAttribute("06/10/2018")]
        public void Actualizacion_2018_10_06()
        {
            #region Control de peso
            // Adds Cantidad_lote_hasta to Validacion_control_pesos. The next step adds more
            // columns to the same table.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Validacion_control_pesos ADD Cantidad_lote_hasta int NULL");
            // The tolerance table gets a clustered key on Id, which has no default, so every
            // insert must supply it. The desde/hasta and Porcentaje/Gramos columns are all
            // nullable, and no constraint orders desde before hasta.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Tolerancias_control_pesos
	        (
	        Id uniqueidentifier NOT NULL,
	        Cantidad_nominal_desde int NULL,
	        Cantidad_nominal_hasta int NULL,
	        Porcentaje decimal(5, 2) NULL,
	        Gramos decimal(15, 2) NULL
	        )  ON [PRIMARY]
        ;
        ALTER TABLE dbo.Tolerancias_control_pesos ADD CONSTRAINT
	        PK_Tolerancias_control_pesos PRIMARY KEY CLUSTERED 
	        (
	        Id
	        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
            #endregion
        }
        [DateTimeAttribute("07/10/2018")]
        public void Actualizacion_2018_10_07()
        {
            // Both columns go into a single ALTER. decimal(15,6) holds nine integer digits and six
            // decimals.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Validacion_control_pesos ADD Criterio_rechazo int NULL,Valor_t_raiz decimal(15,6) NULL");
            // Maquinas gains a per-machine decimal(15,6) value with the same precision as
            // Valor_t_raiz.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Valor_s_control_pesos decimal(15,6) NULL");
        }
        [DateTimeAttribute("08/10/2018")]
        public void Actualizacion_2018_10_08()
        {
            // Column and constraint share one command, with the column added first. Non-null
            // Fk_empresa values must match Empresas.Codigo. A referenced company cannot be
            // deleted.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Fk_empresa int NULL
                        ;
                        ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
						FK_Alb_liq_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ");
            // Adds four quantity columns to Alb_liq_lin in one ALTER. All are nullable, so
            // existing lines hold NULL in each.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Cantidad_finca_1 decimal(15,2) NULL,Cantidad_finca_2 decimal(15,2) NULL,Cantidad_finca_3 decimal(15,2) NULL,Cantidad_finca_4 decimal(15,2) NULL");
        }
        [DateTimeAttribute("09/10/2018")]
        public void Actualizacion_2018_10_09()
        {

            // The header table has a guid Id key and no foreign key on Fk_operario. Nothing here
            // ties it to Operarios or makes operator and year unique.
            db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Calendarios_operarios]
                                        (

                                   [Id][uniqueidentifier] NOT NULL,

                                   [Fk_operario] [nvarchar] (10) NULL,
	                                [Anyo] [int] NULL,
                                 CONSTRAINT[PK_Calendarios_operarios] PRIMARY KEY CLUSTERED
                                (
                                   [Id] ASC
                                )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ) ON[PRIMARY]");
            // Must run after Calendarios_operarios exists. Each line requires a Fk_cabecera.
            // Deleting a calendar deletes its lines, and changing its Id updates them. A
            // Perfiles_jornadas row used by any line cannot be deleted or have its Id changed.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Calendarios_operarios_lineas
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_cabecera uniqueidentifier NOT NULL,
	                                Fecha datetime NULL,
	                                Fk_perfil_jornada nvarchar(10) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Calendarios_operarios_lineas ADD CONSTRAINT
	                                PK_Calendarios_operarios_lineas PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Calendarios_operarios_lineas ADD CONSTRAINT
	                                FK_Calendarios_operarios_lineas_Calendarios_operarios FOREIGN KEY
	                                (
	                                Fk_cabecera
	                                ) REFERENCES dbo.Calendarios_operarios
	                                (
	                                Id
	                                ) ON UPDATE   CASCADE 
	                                 ON DELETE   CASCADE 
	
                                ;
                                ALTER TABLE dbo.Calendarios_operarios_lineas ADD CONSTRAINT
	                                FK_Calendarios_operarios_lineas_Perfiles_jornadas FOREIGN KEY
	                                (
	                                Fk_perfil_jornada
	                                ) REFERENCES dbo.Perfiles_jornadas
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        [DateTimeAttribute("10/10/2018")]
        public void Actualizacion_2018_10_10()
        {
            // Adds creator and modifier audit columns to Calendarios_operarios. They start NULL on
            // existing calendars.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calendarios_operarios ADD
                                    Usuario_creacion nvarchar(20) NULL,
	                                Usuario_modificacion nvarchar(20) NULL,
	                                Fecha_creacion datetime NULL,
	                                Fecha_modificacion datetime NULL");
        }
        [DateTimeAttribute("11/10/2018")]
        public void Actualizacion_2018_10_11()
        {
            // Adds four nullable columns in one ALTER, so existing Op_control_pesos_linea rows
            // stay NULL for all of them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_control_pesos_linea ADD
                                    Rechazo_total BIT NULL,
                                    Usuario_modificacion nvarchar(20) NULL,
                                    Fecha_modificacion Datetime NULL,
                                    Obs_modificacion nvarchar(200) NULL");
        }
        [DateTimeAttribute("12/10/2018")]
        public void Actualizacion_2018_10_12()
        {
        }
        [DateTimeAttribute("13/10/2018")]
        public void Actualizacion_2018_10_13()
        {
            // Perfiles_jornadas gains a 10-character colour field, filled by nothing in this step.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas ADD Color_referencia nvarchar(10) NULL");
        }
        [DateTimeAttribute("14/10/2018")]
        public void Actualizacion_2018_10_14()
        {
        }
        [DateTimeAttribute("15/10/2018")]
        public void Actualizacion_2018_10_15()
        {
            #region Control de pesos peso
            // The link table between OP_control_pesos_cabecera and Op needs both parents to exist.
            // Deleting a control header removes its link rows. An Op that is still linked cannot
            // be deleted.
            db.ExecuteStoreCommand(@" CREATE TABLE dbo.OP_control_pesos_ops
                                    (
                                    Id uniqueidentifier NOT NULL,
	                                Fk_op_control_pesos_cab uniqueidentifier NULL,
	                                Fk_op uniqueidentifier NULL
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.OP_control_pesos_ops ADD CONSTRAINT
                                    PK_OP_control_pesos_ops PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];
                                ALTER TABLE dbo.OP_control_pesos_ops ADD CONSTRAINT
	                                FK_OP_control_pesos_ops_cabecera FOREIGN KEY
	                                (
	                                Fk_op_control_pesos_cab
	                                ) REFERENCES dbo.OP_control_pesos_cabecera
	                                (
	                                Id
	                                ) ON UPDATE  CASCADE
	                                 ON DELETE  CASCADE
                                    ;
                                    ALTER TABLE dbo.OP_control_pesos_ops ADD CONSTRAINT
	                                FK_OP_control_pesos_ops_op FOREIGN KEY
	                                (
	                                Fk_op
	                                ) REFERENCES dbo.Op
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION");
            #endregion
        }
        [DateTimeAttribute("16/10/2018")]
        public void Actualizacion_2018_10_16()
        {
            // Adds a 500-character observations column to the control header.
            db.ExecuteStoreCommand(@"ALTER TABLE OP_control_pesos_cabecera ADD Observaciones nvarchar(500) NULL");
        }
        [DateTimeAttribute("17/10/2018")]
        public void Actualizacion_2018_10_17()
        {
            // Requires OP_control_pesos_ops from the earlier control de pesos step. Serie and
            // Numero are added together and neither is constrained.
            db.ExecuteStoreCommand(@"ALTER TABLE OP_control_pesos_ops ADD Serie nvarchar(4) NULL,Numero bigint NULL");
        }
        [DateTimeAttribute("18/10/2018")]
        public void Actualizacion_2018_10_18()
        {
            // Another column on the same link table. It depends on the two preceding steps having
            // created the table and left this name free.
            db.ExecuteStoreCommand(@"ALTER TABLE OP_control_pesos_ops ADD Cantidad decimal(15,2) NULL");
        }
        [DateTimeAttribute("19/10/2018")]
        public void Actualizacion_2018_10_19()
        {
            // Articulo is added as a plain nvarchar(15) with no foreign key to Articulos.
            db.ExecuteStoreCommand(@"ALTER TABLE OP_control_pesos_ops ADD Articulo nvarchar(15) NULL");
        }
        [DateTimeAttribute("20/10/2018")]
        public void Actualizacion_2018_10_20()
        {
            // The column is created in its own command before the constraint below references it.
            string sql = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Fk_maquina_envasadora nvarchar(10) NULL";
            db.ExecuteStoreCommand(sql);
            // No ON clauses, so updates and deletes default to NO ACTION. WITH CHECK passes on
            // existing rows because the new column is NULL in all of them, and NULL foreign key
            // values are not checked.
            sql = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_cabecera_Maquina_envasadora] FOREIGN KEY([Fk_maquina_envasadora])
                REFERENCES [dbo].[Maquinas] ([Codigo])";
            db.ExecuteStoreCommand(sql);
            // Adds an unrelated Parametros flag in the same method, after the control-header
            // changes.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Paso_factura_solo_desde_alb BIT NULL");
        }
        [DateTimeAttribute("21/10/2018")]
        public void Actualizacion_2018_10_21()
        {
            // Adds a tinyint to Articulos with nothing filled, so existing articles hold NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Tipo_control_pesos_generar tinyint NULL");
        }
        [DateTimeAttribute("22/10/2018")]
        public void Actualizacion_2018_10_22()
        {
        }
        [DateTimeAttribute("23/10/2018")]
        public void Actualizacion_2018_10_23()
        {
        }
        [DateTimeAttribute("24/10/2018")]
        public void Actualizacion_2018_10_24()
        {
            // These audit columns on Alb_liq allow 30 characters for users, while the calendar
            // audit columns use 20.
            string sql = @"ALTER TABLE dbo.Alb_liq ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null,
            Fecha_modificacion Datetime NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("25/10/2018")]
        public void Actualizacion_2018_10_25()
        {
            
            // Both Perfiles_jornadas columns are added in a single ALTER.
            string sql = @"ALTER TABLE Perfiles_jornadas ADD Desc_abreviada nvarchar(15) NULL,Tipo_perfil tinyint NULL";
            db.ExecuteStoreCommand(sql);
            // A time column holds only a time of day, with no date part.
            sql = @"ALTER TABLE Parametros ADD Inicio_horario_nocturno time  NULL";
                        db.ExecuteStoreCommand(sql);
            // Creates Departamentos and then its clustered primary key on Id in one command. This
            // must run before the Operarios foreign key below, which references Departamentos.Id.
            db.ExecuteStoreCommand(@" CREATE TABLE dbo.Departamentos
                                    (
                                    Id nvarchar(10) NOT NULL,
                                    Descripcion nvarchar(100) NULL,
	                                Margen_superior_horas_extras int,
                                    Marge_inferior_horas_extras int
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Departamentos ADD CONSTRAINT
                                    PK_Departamentos PRIMARY KEY CLUSTERED
                                    (
                                    Id)");
            // The nvarchar(10) type matches Departamentos.Id, which the next constraint requires.
            db.ExecuteStoreCommand(@"ALTER TABLE Operarios ADD Fk_departamento nvarchar(10) NULL");
            // ON UPDATE CASCADE rewrites Fk_departamento on every operator when a department Id
            // changes. ON DELETE NO ACTION blocks deleting a department that still has operators.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD CONSTRAINT
                                    FK_Operarios_departamentos FOREIGN KEY
                                    (
                                    Fk_departamento

                                    ) REFERENCES dbo.Departamentos
                                    (
                                    Id
                                    ) ON UPDATE  CASCADE
                                     ON DELETE NO ACTION
                                    ");
        }
    }
}

/*
 * Applies a series of SQL Server schema changes, one public method per change. Each method is
 * tagged with a DateTimeAttribute holding a date string, and each runs a fixed sequence of raw
 * T-SQL statements through db.ExecuteStoreCommand, one call per statement. The rebuild steps share
 * a pattern: drop foreign keys and tables behind IF EXISTS guards, children before parents; create
 * the tables; then add and enable foreign keys. The methods share only the db context. Later steps
 * alter tables that earlier ones create, so they depend on those having run first.
 */
using System.Linq;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Rebuilds the incident tables Incidencia, Proyecto, Users and Tipo_incidencia from
        /// nothing, so every row they held is lost. Constraints come off first and tables are
        /// dropped child before parent. All four tables are created before any foreign key is
        /// added, so the order of the CREATE statements does not matter.
        /// </summary>
        [DateTimeAttribute("24/08/2012")]
        public void Actualizacion24_08_2012_1()
        {
            // The IF EXISTS guard makes each drop do nothing when the constraint is absent. The
            // same step therefore runs on a database that never had these tables and on one that
            // already has them.
            string strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Incidencia_Personas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Incidencia]'))\r\n" +
                "                ALTER TABLE [dbo].[Incidencia] DROP CONSTRAINT [FK_Incidencia_Personas]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Incidencia_Proyecto]') AND parent_object_id = OBJECT_ID(N'[dbo].[Incidencia]'))\r\n" +
                "                ALTER TABLE [dbo].[Incidencia] DROP CONSTRAINT [FK_Incidencia_Proyecto]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Incidencia_Tipo_incidencia]') AND parent_object_id = OBJECT_ID(N'[dbo].[Incidencia]'))\r\n" +
                "                ALTER TABLE [dbo].[Incidencia] DROP CONSTRAINT [FK_Incidencia_Tipo_incidencia]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Incidencia_Users]') AND parent_object_id = OBJECT_ID(N'[dbo].[Incidencia]'))\r\n" +
                "                ALTER TABLE [dbo].[Incidencia] DROP CONSTRAINT [FK_Incidencia_Users]";
            db.ExecuteStoreCommand(strSQL);

            // Incidencia is dropped before Proyecto, Users and Tipo_incidencia. While its foreign
            // keys still point at those tables, SQL Server refuses to drop them.
            strSQL = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Incidencia]') AND type in (N'U'))\r\n" +
                "                DROP TABLE [dbo].[Incidencia]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Proyecto]') AND type in (N'U'))\r\n" +
                "                DROP TABLE [dbo].[Proyecto]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Users]') AND type in (N'U'))\r\n" +
                "                DROP TABLE [dbo].[Users]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipo_incidencia]') AND type in (N'U'))\r\n" +
                "                DROP TABLE [dbo].[Tipo_incidencia]";
            db.ExecuteStoreCommand(strSQL);

            // Codigo is nvarchar(4) to match Incidencia.Fk_tipo_incidencia and later
            // Usuario_incidencia.Fk_tipo_incidencia. SQL Server only creates a foreign key when
            // both columns have the same type and length.
            strSQL = "CREATE TABLE [dbo].[Tipo_incidencia](\r\n" +
                    "                   [Codigo] [nvarchar](4) NOT NULL,\r\n" +
                    "                   [Descripcion] [nvarchar](50) NULL,\r\n" +
                    "                CONSTRAINT [PK_Tipo_incidencia] PRIMARY KEY CLUSTERED \r\n" +
                    "               (\r\n" +
                    "                   [Codigo] ASC\r\n" +
                    "               )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                    "               ) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSQL);

            strSQL = "CREATE TABLE [dbo].[Proyecto](\r\n" +
                    "               [Codigo] [nvarchar](4) NOT NULL,\r\n" +
                    "               [Descripcion] [nvarchar](50) NULL,\r\n" +
                    "               [Cerrado] [bit] NULL,\r\n" +
                    "            CONSTRAINT [PK_Proyecto] PRIMARY KEY CLUSTERED \r\n" +
                    "           (\r\n" +
                    "               [Codigo] ASC\r\n" +
                    "           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                    "           ) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSQL);


            // Users is keyed by an int Codigo, which Incidencia.Fk_usuario (also int) references.
            // Its primary key constraint is named PK_User, and that is the name to use if it ever
            // has to be dropped by name.
            strSQL = "CREATE TABLE [dbo].[Users](\r\n" +
                    "               [Codigo] [int] NOT NULL,\r\n" +
                    "               [Username] [nvarchar](30) NULL,\r\n" +
                    "            CONSTRAINT [PK_User] PRIMARY KEY CLUSTERED \r\n" +
                    "           (\r\n" +
                    "               [Codigo] ASC\r\n" +
                    "           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                    "           ) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSQL);

            // Id is an identity starting at 1 and stepping by 1, so inserts must not supply it.
            // Hora is a SQL Server timestamp (rowversion), filled automatically with a binary row
            // version rather than a time of day. Tiempo_facturado as decimal(5,2) holds at most
            // 999.99.
            strSQL = "CREATE TABLE [dbo].[Incidencia](\r\n" +
                    "               [Id] [bigint] IDENTITY(1,1) NOT NULL,\r\n" +
                    "               [Fk_cliente] [nvarchar](15) NULL,\r\n" +
                    "               [Fecha_inicio] [datetime] NULL,\r\n" +
                    "               [Fecha_fin] [datetime] NULL,\r\n" +
                    "               [Fk_usuario] [int] NULL,\r\n" +
                    "               [Fk_proyecto] [nvarchar](4) NULL,\r\n" +
                    "               [Fk_tipo_incidencia] [nvarchar](4) NULL,\r\n" +
                    "               [Visita] [bit] NULL,\r\n" +
                    "               [Fecha_aviso] [datetime] NULL,\r\n" +
                    "               [Nota] [nvarchar](300) NULL,\r\n" +
                    "               [Nota_interna] [nvarchar](300) NULL,\r\n" +
                    "               [Tiempo_facturado] [decimal](5, 2) NULL,\r\n" +
                    "               [Tags] [nvarchar](max) NULL,\r\n" +
                    "               [Hora] [timestamp] NULL,\r\n" +
                    "            CONSTRAINT [PK_Incidencia] PRIMARY KEY CLUSTERED \r\n" +
                    "           (\r\n" +
                    "               [Id] ASC\r\n" +
                    "           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                    "           ) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSQL);

            // Personas is not created here, so it must already exist with a Codigo column of the
            // same type as Fk_cliente, nvarchar(15). Otherwise this statement fails and the step
            // stops partway. WITH CHECK validates existing rows, which passes trivially because
            // Incidencia was just created empty.
            strSQL = "ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Personas] FOREIGN KEY([Fk_cliente])\r\n" +
                "               REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(strSQL);

            // Enables the constraint, so inserts and updates on Incidencia are checked against
            // Personas from here on. Each foreign key below follows the same add-then-check pair.
            strSQL = "ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Personas]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Proyecto] FOREIGN KEY([Fk_proyecto])\r\n" +
                "               REFERENCES [dbo].[Proyecto] ([Codigo])";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Proyecto]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Tipo_incidencia] FOREIGN KEY([Fk_tipo_incidencia])\r\n" +
                "               REFERENCES [dbo].[Tipo_incidencia] ([Codigo])";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Tipo_incidencia]";
            db.ExecuteStoreCommand(strSQL);

            // Fk_usuario references the int Users.Codigo, not the Username text column.
            strSQL = "ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Users] FOREIGN KEY([Fk_usuario])\r\n" +
                "               REFERENCES [dbo].[Users] ([Codigo])";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Users]";
            db.ExecuteStoreCommand(strSQL);
        }

                
        /// <summary>
        /// Rebuilds the farm tables Fincas, Fincas_parcelas and Fincas_cultivos and reconnects the
        /// tables that point at them. Settlement lines and producers keep their rows. The new keys
        /// add cascades, so deleting a farm removes its parcels, their crops and the producers that
        /// point at it.
        /// </summary>
        [DateTimeAttribute("27/08/2012")]
        public void Actualizacion27_08_2012_1()
        {
            // Settlement lines keep their rows and only lose their parcel link. Deletes run child
            // to parent (crops, plots, then farms) so that no delete hits a row still referenced
            // by a foreign key. Reordering them makes the step fail on any database that holds
            // data. Every row in these three tables is lost.
            string strSQL = "update alb_liq_lin set Finca = NULL, Parcela = NULL";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "delete from Fincas_cultivos";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "delete from Fincas_parcelas";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "delete from Fincas";
            db.ExecuteStoreCommand(strSQL);

            // The settlement-line link to parcels is removed before Fincas_parcelas is dropped,
            // since a table still referenced by a foreign key cannot be dropped.
            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_alb_liq_lin_Fincas_parcelas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Alb_liq_lin]'))\r\n" +
                    "                    ALTER TABLE [dbo].[Alb_liq_lin] DROP CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_alb_liq_lin_Fincas_parcelas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Alb_liq_lin]'))\r\n" +
                    "                    ALTER TABLE [dbo].[Alb_liq_lin] DROP CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Cultivos_Fincas_parcelas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_cultivos]'))\r\n" +
                    "                    ALTER TABLE [dbo].[Fincas_cultivos] DROP CONSTRAINT [FK_Cultivos_Fincas_parcelas]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Fincas_cultivos_Articulos]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_cultivos]'))\r\n" +
                    "                    ALTER TABLE [dbo].[Fincas_cultivos] DROP CONSTRAINT [FK_Fincas_cultivos_Articulos]";
            db.ExecuteStoreCommand(strSQL);

            // This looks in the older dbo.sysobjects view, where type 'D' marks a default
            // constraint. The same name is recreated further down, so any existing default with
            // that name has to be gone before then.
            strSQL = "IF  EXISTS (SELECT * FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[DF_Table_1_ha_anejos]') AND type = 'D')\r\n" +
                "                BEGIN\r\n" +
                "                ALTER TABLE [dbo].[Fincas_cultivos] DROP CONSTRAINT [DF_Table_1_ha_anejos]\r\n" +
                "                END";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Fincas_parcelas_Fincas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]'))\r\n" +
                    "                    ALTER TABLE [dbo].[Fincas_parcelas] DROP CONSTRAINT [FK_Fincas_parcelas_Fincas]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Fincas_parcelas_Tipos_secciones]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]'))\r\n" +
                    "                    ALTER TABLE [dbo].[Fincas_parcelas] DROP CONSTRAINT [FK_Fincas_parcelas_Tipos_secciones]";
            db.ExecuteStoreCommand(strSQL);

            // Fincas_cultivos goes before Fincas_parcelas because its composite key points at the
            // parcels. Fincas is dropped last, only after every key referencing it, including the
            // producers' key, has been removed.
            strSQL = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Fincas_cultivos]') AND type in (N'U'))\r\n" +
                "                    DROP TABLE [dbo].[Fincas_cultivos]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]') AND type in (N'U'))\r\n" +
                    "                    DROP TABLE [dbo].[Fincas_parcelas]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_alb_liq_lin_Fincas_parcelas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Alb_liq_lin]'))\r\n" +
                    "                    ALTER TABLE [dbo].[Alb_liq_lin] DROP CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Fincas_parcelas_Fincas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Fincas_parcelas]'))\r\n" +
                    "                    ALTER TABLE [dbo].[Fincas_parcelas] DROP CONSTRAINT [FK_Fincas_parcelas_Fincas]";
            db.ExecuteStoreCommand(strSQL);

            // Only the constraint is removed; Productores keeps its rows and their Id_finca
            // values. When the key is added again WITH CHECK, every non-null Id_finca must match a
            // farm. Fincas was emptied above, so any producer still holding a farm code makes that
            // later ALTER fail.
            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Productores_Fincas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Productores]'))\r\n" +
                    "                    ALTER TABLE [dbo].[Productores] DROP CONSTRAINT [FK_Productores_Fincas]";
            db.ExecuteStoreCommand(strSQL);
            

            strSQL = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Fincas]') AND type in (N'U'))\r\n" +
                    "                    DROP TABLE [dbo].[Fincas]";

            db.ExecuteStoreCommand(strSQL);



            // The primary key is the pair (Id_finca, Id_parcela). Id_parcela is an identity over
            // the whole table, so numbers keep counting across farms: farm 1 can get parcels 1 and
            // 2, and farm 2 then gets parcel 3. Superficie starts as int here and is widened by a
            // later step.
            strSQL = "CREATE TABLE [dbo].[Fincas_parcelas](\r\n" +
                    "\t            [Id_finca] [int] NOT NULL,\r\n" +
                    "\t            [Id_parcela] [int] IDENTITY(1,1) NOT NULL,\r\n" +
                    "\t            [Tipo_seccion] [nvarchar](2) NULL,\r\n" +
                    "\t            [Descripcion] [nvarchar](100) NULL,\r\n" +
                    "\t            [Fecha_baja] [date] NULL,\r\n" +
                    "\t            [Observaciones] [nvarchar](1000) NULL,\r\n" +
                    "\t            [Tipo_agricultura] [tinyint] NULL,\r\n" +
                    "\t            [Superficie] [int] NULL,\r\n" +
                    "\t            [Id_recinto] [nvarchar](50) NULL,\r\n" +
                    "             CONSTRAINT [PK_Fincas_parcelas] PRIMARY KEY CLUSTERED \r\n" +
                    "            (\r\n" +
                    "\t            [Id_finca] ASC,\r\n" +
                    "\t            [Id_parcela] ASC\r\n" +
                    "            )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                    "            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSQL);

            // Id is a uniqueidentifier with no default, so every insert must supply the GUID.
            // Ha_anejos is NOT NULL and only gets its default of 0 further down. Articulo is
            // nvarchar(15) so it can reference Articulos.Codigo.
            strSQL = "CREATE TABLE [dbo].[Fincas_cultivos](\r\n" +
                    "\t                [Id] [uniqueidentifier] NOT NULL,\r\n" +
                    "\t                [Id_finca] [int] NOT NULL,\r\n" +
                    "\t                [Id_parcela] [int] NOT NULL,\r\n" +
                    "\t                [Articulo] [nvarchar](15) NULL,\r\n" +
                    "\t                [Fecha_plant_desde] [date] NULL,\r\n" +
                    "\t                [Fecha_plant_hasta] [date] NULL,\r\n" +
                    "\t                [Semana_desde] [smallint] NULL,\r\n" +
                    "\t                [Semana_hasta] [smallint] NULL,\r\n" +
                    "\t                [Marco_plantacion1] [float] NULL,\r\n" +
                    "\t                [Marco_plantacion2] [float] NULL,\r\n" +
                    "\t                [Num_elementos] [int] NULL,\r\n" +
                    "\t                [Pie] [nvarchar](50) NULL,\r\n" +
                    "\t                [Clon] [nvarchar](50) NULL,\r\n" +
                    "\t                [Ha_anejos] [bit] NOT NULL,\r\n" +
                    "                 CONSTRAINT [PK_Cultivos] PRIMARY KEY CLUSTERED \r\n" +
                    "                (\r\n" +
                    "\t                [Id] ASC\r\n" +
                    "                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                    "                ) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSQL);

            // Codigo is a plain int with no identity, so callers choose farm codes. The nvarchar
            // Id_finca column here is a separate text field. The int Id_finca columns in the child
            // tables reference Codigo, not this column.
            strSQL = "CREATE TABLE [dbo].[Fincas](\r\n" +
                    "\t                [Codigo] [int]  NOT NULL,\r\n" +
                    "\t                [Id_finca] [nvarchar](20) NULL,\r\n" +
                    "\t                [Descripcion] [nvarchar](100) NULL,\r\n" +
                    "\t                [Paraje] [nvarchar](100) NULL,\r\n" +
                    "\t                [Fecha_baja] [date] NULL,\r\n" +
                    "\t                [Observaciones] [nvarchar](500) NULL,\r\n" +
                    "\t                [Poligono] [nvarchar](10) NULL,\r\n" +
                    "\t                [Parcela] [nvarchar](10) NULL,\r\n" +
                    "\t                [Direccion_sigpac] [nvarchar](200) NULL,\r\n" +
                    "\t                [Codigo_municipio] [bigint] NULL,\r\n" +
                    "\t                [Codigo_postal] [nvarchar](10) NULL,\r\n" +
                    "                 CONSTRAINT [PK_Fincas] PRIMARY KEY CLUSTERED \r\n" +
                    "                (\r\n" +
                    "\t                [Codigo] ASC\r\n" +
                    "                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                    "                ) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSQL);


            // With these cascades, deleting farm 7 deletes parcels (7,1) and (7,2), and the crop
            // key below then deletes their crops. Changing farm 7's Codigo to 8 rewrites the
            // parcels' Id_finca. The crop and settlement-line keys have no update cascade, so that
            // change fails while any of the farm's parcels still has crops or settlement lines.
            strSQL = "ALTER TABLE [dbo].[Fincas_parcelas]  WITH CHECK ADD  CONSTRAINT [FK_Fincas_parcelas_Fincas] FOREIGN KEY([Id_finca])\r\n" +
                    "                    REFERENCES [dbo].[Fincas] ([Codigo])\r\n" +
                    "                    ON UPDATE CASCADE\r\n" +
                    "                    ON DELETE CASCADE";

            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Fincas_parcelas] CHECK CONSTRAINT [FK_Fincas_parcelas_Fincas]";

            db.ExecuteStoreCommand(strSQL);

            // Tipos_secciones must already exist, with a Codigo whose type matches the nvarchar(2)
            // Tipo_seccion.
            strSQL = "ALTER TABLE [dbo].[Fincas_parcelas]  WITH CHECK ADD  CONSTRAINT [FK_Fincas_parcelas_Tipos_secciones] FOREIGN KEY([Tipo_seccion])\r\n" +
                    "                REFERENCES [dbo].[Tipos_secciones] ([Codigo])";

            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Fincas_parcelas] CHECK CONSTRAINT [FK_Fincas_parcelas_Tipos_secciones]";

            db.ExecuteStoreCommand(strSQL);

            // Crops reference the full (Id_finca, Id_parcela) pair, so a crop cannot point at a
            // parcel number under the wrong farm. Deleting a parcel deletes its crops.
            strSQL = "ALTER TABLE [dbo].[Fincas_cultivos]  WITH CHECK ADD  CONSTRAINT [FK_Cultivos_Fincas_parcelas] FOREIGN KEY([Id_finca], [Id_parcela])\r\n" +
                    "                    REFERENCES [dbo].[Fincas_parcelas] ([Id_finca], [Id_parcela])\r\n" +
                    "                    ON DELETE CASCADE";

            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Fincas_cultivos] CHECK CONSTRAINT [FK_Cultivos_Fincas_parcelas]";

            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Fincas_cultivos]  WITH CHECK ADD  CONSTRAINT [FK_Fincas_cultivos_Articulos] FOREIGN KEY([Articulo])\r\n" +
                    "                    REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Fincas_cultivos] CHECK CONSTRAINT [FK_Fincas_cultivos_Articulos]";

            db.ExecuteStoreCommand(strSQL);

            // Inserts that leave out Ha_anejos get 0 instead of failing the NOT NULL rule.
            strSQL = "ALTER TABLE [dbo].[Fincas_cultivos] ADD  CONSTRAINT [DF_Table_1_ha_anejos]  DEFAULT ((0)) FOR [Ha_anejos]";

            db.ExecuteStoreCommand(strSQL);



            // ON DELETE CASCADE here means deleting a farm also deletes every producer row whose
            // Id_finca holds that farm's code.
            strSQL = "ALTER TABLE [dbo].[Productores]  WITH CHECK ADD  CONSTRAINT [FK_Productores_Fincas] FOREIGN KEY([Id_finca])\r\n" +
                    "                    REFERENCES [dbo].[Fincas] ([Codigo])\r\n" +
                    "                    ON UPDATE CASCADE\r\n" +
                    "                    ON DELETE CASCADE";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Productores] CHECK CONSTRAINT [FK_Productores_Fincas]";
            db.ExecuteStoreCommand(strSQL);

            // This works only because the earlier update set Finca and Parcela to NULL. A NULL in
            // either column is not checked, so WITH CHECK finds nothing to reject. The key has no
            // cascade, so deleting a parcel fails while any settlement line still points at it.
            strSQL = "ALTER TABLE [dbo].[Alb_liq_lin]  WITH CHECK ADD  CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas] FOREIGN KEY([Finca], [Parcela])\r\n" +
                        "            REFERENCES [dbo].[Fincas_parcelas] ([Id_finca], [Id_parcela])";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Alb_liq_lin] CHECK CONSTRAINT [FK_alb_liq_lin_Fincas_parcelas]";
            db.ExecuteStoreCommand(strSQL);



        }


        /// <summary>
        /// Adds Importe as decimal(15,6), which holds 9 digits before the point and 6 after. Like
        /// every ALTER ADD in this file it has no existence guard, so running the step a second
        /// time fails because the column already exists.
        /// </summary>
        [DateTimeAttribute("31/08/2012")]
        public void Actualizacion28_08_2012_1()
        {
            string strSQL = "ALTER TABLE Incidencia ADD Importe decimal(15,6) NULL";
            db.ExecuteStoreCommand(strSQL);
        }

                        
        /// <summary>
        /// Kilometros, Dietas and Peajes as decimal(6,2) hold at most 9999.99 each, and
        /// Tiempo_actividad as decimal(5,2) at most 999.99. Existing incidents get no value in the
        /// new columns.
        /// </summary>
        [DateTimeAttribute("04/09/2012")]
        public void Actualizacion04_09_2012_1()
        {
            string strSQL = "ALTER TABLE Incidencia ADD \r\n" +
                "                    Documento [nvarchar](8) NULL,\r\n" +
                "                    Fk_codigo_reparto [smallint],\r\n" +
                "                    Tiempo_actividad [decimal](5,2),\r\n" +
                "                    Fecha_cierre [datetime],\r\n" +
                "                    Kilometros [decimal](6,2),\r\n" +
                "                    Dietas [decimal] (6,2),\r\n" +
                "                    Peajes [decimal] (6,2)                \r\n" +
                "                    ";
            db.ExecuteStoreCommand(strSQL);

            // Asientos_codigos_reparto must already exist, with a smallint Codigo to match
            // Fk_codigo_reparto. Existing rows have no code yet, so WITH CHECK passes.
            strSQL = "ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencias_Asientos_codigos_reparto] FOREIGN KEY([Fk_codigo_reparto])\r\n" +
                        "                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencias_Asientos_codigos_reparto]";
            db.ExecuteStoreCommand(strSQL);
        }



        /// <summary>
        /// Widens both note columns from 300 to 1000 characters. Widening keeps existing text
        /// unchanged, so no data is lost.
        /// </summary>
        [DateTimeAttribute("05/09/2012")]
        public void Actualizacion05_09_2012_1()
        {
            string strSQL = "ALTER TABLE Incidencia\r\n" +
                "                ALTER COLUMN Nota [nvarchar](1000) NULL";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE Incidencia\r\n" +
                "                ALTER COLUMN Nota_interna [nvarchar](1000) NULL";
            db.ExecuteStoreCommand(strSQL);
        }

                    
        /// <summary>
        /// Recreates Usuario_persona and Usuario_incidencia from nothing, losing their rows. Each
        /// is keyed by a pair of columns, so the same pair cannot be stored twice.
        /// </summary>
        [DateTimeAttribute("07/09/2012")]
        public void Actualizacion07_09_2012_1()
        {
            string strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Usuario_persona_Personas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Usuario_persona]'))\r\n" +
                "                ALTER TABLE [dbo].[Usuario_persona] DROP CONSTRAINT [FK_Usuario_persona_Personas]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Usuario_persona]') AND type in (N'U'))\r\n" +
                    "                    DROP TABLE [dbo].[Usuario_persona]";
            db.ExecuteStoreCommand(strSQL);

            // Fk_usuario is nvarchar(30), the size of Users.Username, not the int Users.Codigo. No
            // foreign key is put on it, so any string up to 30 characters is accepted.
            strSQL = "CREATE TABLE [dbo].[Usuario_persona](\r\n" +
                    "\t                    [Fk_usuario] [nvarchar](30) NOT NULL,\r\n" +
                    "\t                [Fk_persona] nvarchar(15) NOT NULL,\r\n" +
                    "                 CONSTRAINT [PK_Usuario_persona] PRIMARY KEY CLUSTERED \r\n" +
                    "                (\r\n" +
                    "\t                [Fk_usuario] ASC,\r\n" +
                    "\t                [Fk_persona] ASC\r\n" +
                    "                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                    "                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(strSQL);


            strSQL = "ALTER TABLE [dbo].[Usuario_persona]  WITH CHECK ADD  CONSTRAINT [FK_Usuario_persona_Personas] FOREIGN KEY([Fk_persona])\r\n" +
                        "                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Usuario_persona] CHECK CONSTRAINT [FK_Usuario_persona_Personas]";
            db.ExecuteStoreCommand(strSQL);




            // This part relies on Tipo_incidencia, which the 24/08/2012 step creates; without that
            // table the foreign key below fails.
            strSQL = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Usuario_incidencia_Tipo_incidencia]') AND parent_object_id = OBJECT_ID(N'[dbo].[Usuario_incidencia]'))\r\n" +
                "                ALTER TABLE [dbo].[Usuario_incidencia] DROP CONSTRAINT [FK_Usuario_incidencia_Tipo_incidencia]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Usuario_incidencia]') AND type in (N'U'))\r\n" +
                    "                DROP TABLE [dbo].[Usuario_incidencia]";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "CREATE TABLE [dbo].[Usuario_incidencia](\r\n" +
                    "\t                [Fk_usuario] [nvarchar](30) NOT NULL,\r\n" +
                    "\t                [Fk_tipo_incidencia] [nvarchar](4) NOT NULL,\r\n" +
                    "                 CONSTRAINT [PK_Usuario_incidencia] PRIMARY KEY CLUSTERED \r\n" +
                    "                (\r\n" +
                    "\t                [Fk_usuario] ASC,\r\n" +
                    "\t                [Fk_tipo_incidencia] ASC\r\n" +
                    "                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                    "                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(strSQL);


            strSQL = "ALTER TABLE [dbo].[Usuario_incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Usuario_incidencia_Tipo_incidencia] FOREIGN KEY([Fk_tipo_incidencia])\r\n" +
                        "                REFERENCES [dbo].[Tipo_incidencia] ([Codigo])";
            db.ExecuteStoreCommand(strSQL);

            strSQL = "ALTER TABLE [dbo].[Usuario_incidencia] CHECK CONSTRAINT [FK_Usuario_incidencia_Tipo_incidencia]";
            db.ExecuteStoreCommand(strSQL);
        }

                
        /// <summary>
        /// Adds a nullable column, so existing Parametros rows simply hold NULL in it.
        /// </summary>
        [DateTimeAttribute("11/09/2012")]
        public void Actualizacion11_09_2012_1()
        {
            string strSQL = "ALTER TABLE Parametros\r\n" +
                "                ADD Ruta_documentacion [nvarchar](200) NULL";
            db.ExecuteStoreCommand(strSQL);
        }

                
        /// <summary>
        /// Regimen_tenencia as tinyint holds 0 to 255, and existing producers get NULL in it.
        /// </summary>
        [DateTimeAttribute("26/09/2012")]
        public void Actualizacion26_09_2012_1()
        {
            string strSQL = "ALTER TABLE Productores\r\n" +
                "                ADD Regimen_tenencia [tinyint] NULL";
            db.ExecuteStoreCommand(strSQL);

            // A NOT NULL column can only be added to a table with rows when it has a default. Here
            // every existing producer is filled with 0. The default constraint gets a name
            // generated by SQL Server.
            strSQL = "ALTER TABLE Productores\r\n" +
                "                ADD Declarante [bit] NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(strSQL);
        }

                
        /// <summary>
        /// Existing integer areas convert exactly, for example 25 becomes 25.0000. decimal(10,4)
        /// allows at most 999999.9999, so any stored value of a million or more makes the
        /// conversion fail.
        /// </summary>
        [DateTimeAttribute("27/09/2012")]
        public void Actualizacion27_09_2012_1()
        {
            string strSQL = "ALTER TABLE Fincas_parcelas\r\n" +
                "                ALTER COLUMN Superficie [decimal] (10,4) NULL";
            db.ExecuteStoreCommand(strSQL);
        }

                                
        /// <summary>
        /// Gives crops an area column with the same decimal(10,4) precision the previous step gave
        /// to parcels.
        /// </summary>
        [DateTimeAttribute("28/09/2012")]
        public void Actualizacion28_09_2012_1()
        {
            string strSQL = "ALTER TABLE Fincas_cultivos\r\n" +
                "                ADD Superficie [decimal] (10,4) NULL";
            db.ExecuteStoreCommand(strSQL);
        }
    }



}

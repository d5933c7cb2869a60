/*
 * Applies a sequence of SQL Server schema changes through raw T-SQL. Every public method in this
 * part of BBDD carries a DateTime attribute and passes its statements one at a time to
 * db.ExecuteStoreCommand. The methods build on one another: the first creates FT_articulos and
 * ties it to Articulos, and later methods add columns, lookup tables and join tables that
 * reference it, so each assumes the tables made by earlier-dated methods already exist. Within a
 * method, every table is created before any foreign key that points at it. No statement checks for
 * an existing object, so running a method a second time makes SQL Server reject its first CREATE
 * or ADD, and ExecuteStoreCommand then throws.
 */
using System;
using Globales;
using System.Data.Entity;
using System.Data.Common;

namespace CalreNix
{
    public partial class BBDD
    {
        //Actualización 31 de mayo de 2013
        [DateTime("31/05/2013")]
        public void Actualizacion_2013_05_31_1()
        {
            // The key is Codigo_FT alone, and only Codigo_FT and Fk_articulo are NOT NULL, so a
            // row needs just those two values and every packaging, marking and planning column may
            // stay empty. TEXTIMAGE_ON [PRIMARY] puts the storage of the two nvarchar(max) columns
            // on the PRIMARY filegroup. The embedded \r\n and \t only lay out the text; SQL Server
            // ignores them.
            string _sql = "CREATE TABLE [dbo].[FT_articulos](\r\n\t" +
            "\t [Codigo_FT] [nvarchar](15) NOT NULL,\r\n" +
            "\t" +
            "\t [Fk_articulo] nvarchar(15) NOT NULL,\r\n" +
            "\t [Fk_DO] [smallint] NULL,\r\n" +
            "\t [Fk_articulo_envase] nvarchar(15) NULL,\r\n" +
            "\t [Fk_articulo_tapon] nvarchar(15) NULL,\r\n" +
            "\t [Fk_articulo_etiqueta] nvarchar(15) NULL,\r\n" +
            "\t [Fk_articulo_palet] nvarchar(15) NULL,\r\n" +
            "\t [Fk_articulo_capsula] nvarchar(15) NULL,\r\n" +
            "\t [Fk_articulo_contra] nvarchar(15) NULL,\r\n" +
            "\t [Fk_articulo_caja] nvarchar(15) NULL,\r\n" +
            "\t [Fk_articulo_malla] nvarchar(15) NULL,\r\n" +
            "\t [Fk_articulo_separador] nvarchar(15) NULL,\r\n" +
            "\t [Descripcion_etiqueta] [nvarchar](max) NULL,\r\n" +
            "\t [Descripcion_contra] [nvarchar](max) NULL,\r\n" +
            "\t [Codigo_barras_contra] [nvarchar](14) NULL,\r\n" +
            "\t [Etiqueta_caja] [nvarchar](500) NULL,\r\n" +
            "\t [Codigo_barras_caja] [nvarchar](14) NULL,\r\n" +
            "\t [Descripcion_caja] [nvarchar](500) NULL,\r\n" +
            "\t [Sello_DO] [bit] NULL,\r\n" +
            "\t [Fecha_collita_marca] [bit] NULL,\r\n" +
            "\t [Lote_marca] [bit] NULL,\r\n" +
            "\t [Fecha_envase_marca] [bit] NULL,\r\n" +
            "\t [Fecha_juliana_marca] [bit] NULL,\r\n" +
            "\t [Fecha_caducidad_marca] [bit] NULL,\r\n" +
            "\t [Fk_lote_com_on] [nvarchar](4) NULL,\r\n" +
            "\t [Fk_fecha_collita_com_on] [nvarchar](4) NULL,\r\n" +
            "\t [Fk_fecha_envase_com_on] [nvarchar](4) NULL,\r\n" +
            "\t [Fk_fecha_juliana_com_on] [nvarchar](4) NULL,\r\n" +
            "\t [Fk_fecha_caducidad_com_on] [nvarchar](4) NULL,\r\n" +
            "\t [Cajas_piso] [smallint] NULL,\r\n" +
            "\t [Cajas_palet] [smallint] NULL,\r\n" +
            "\t [Pisos_palet] [smallint] NULL,\r\n" +
            "\t [Prevision_mensual] [nvarchar](500) NULL,\r\n" +
            "\t [Estacionalidad] [nvarchar](500) NULL,\r\n" +
            "\t [Info_relevante_comercial] [nvarchar](500) NULL,\r\n" +
            "\t [Status] [tinyint] NULL,\r\n" +
            "\t [Fecha_definitiva] [datetime] NULL,\r\n" +
            "\t [Fecha_alta] [datetime] NULL,\r\n" +
            "\t [Fecha_baja] [datetime] NULL,\r\n" +
            "\t [Edicion] [smallint] NULL,\r\n" +
            "\t [Observaciones_CustServ] [nvarchar](500) NULL,\r\n" +
            " CONSTRAINT [PK_FT_articulos] PRIMARY KEY CLUSTERED \r\n" +
            "(\r\n" +
            "\t [Codigo_FT] ASC\r\n" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            // The table must exist before any of the ALTER TABLE statements below can attach
            // foreign keys to it.
            db.ExecuteStoreCommand(_sql);

            // WITH CHECK makes SQL Server validate rows already present, which finds none on a
            // table just created. From then on, any insert or update naming a Fk_articulo missing
            // from Articulos.Codigo is rejected.
            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos] FOREIGN KEY([Fk_articulo])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            // Enables the constraint just added so it stays enforced. All ten foreign keys in this
            // method use this same pair of statements.
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos]";
            db.ExecuteStoreCommand(_sql);

            // Articulos1 through Articulos9 each tie one nullable component column to
            // Articulos.Codigo, so every component code must itself be an existing article. A NULL
            // component is not checked. The numeric suffixes follow the alphabetical order of the
            // column names, not their order in the table, so find a constraint by its column, not
            // by its number.
            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos1] FOREIGN KEY([Fk_articulo_caja])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos1]";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos2] FOREIGN KEY([Fk_articulo_capsula])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos2]";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos3] FOREIGN KEY([Fk_articulo_contra])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos3] ";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos4] FOREIGN KEY([Fk_articulo_envase])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos4]";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos5] FOREIGN KEY([Fk_articulo_etiqueta])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos5]";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos6] FOREIGN KEY([Fk_articulo_malla])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos6]";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos7] FOREIGN KEY([Fk_articulo_palet])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos7]";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos8] FOREIGN KEY([Fk_articulo_separador])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos8]";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos9] FOREIGN KEY([Fk_articulo_tapon])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos9]";
            db.ExecuteStoreCommand(_sql);
        }

        //Actualización 1 de junio de 2013
        [DateTime("01/06/2013")]
        public void Actualizacion_2013_06_01_1()
        {
            // Descripcion has no default, so SQL Server accepts this NOT NULL column only while
            // FT_articulos has no rows. After this, every insert must supply a value.
            string _sql = "ALTER TABLE [dbo].[FT_articulos] ADD Descripcion nvarchar(150) NOT NULL";
            db.ExecuteStoreCommand(_sql);
            
        }

        //Actualización 02/06/2013
        [DateTime("02/06/2013")]
        public void Actualizacion_2013_06_02_1()
        {
            // Links one Pres_venta row, identified by the pair Fk_serie and Fk_numero, to one
            // Documentacion row. Id has no default here, so each insert must provide its own GUID.
            string _sql = "CREATE TABLE dbo.Pres_venta_doc\r\n\t" +
                "(\r\n\t" +
                "Id uniqueidentifier NOT NULL,\r\n\t" +
                "Fk_serie nvarchar(4) NOT NULL,\r\n\t" +
                "Fk_numero bigint NOT NULL,\r\n\t" +
                "Fk_id_doc bigint NOT NULL\r\n\t" +
                ")  ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            // The clustered key is Id alone, so nothing stops the same Pres_venta and
            // Documentacion pair from being linked twice under two different Ids.
            _sql = "ALTER TABLE dbo.Pres_venta_doc ADD CONSTRAINT\r\n\t" +
                "PK_Pres_venta_doc PRIMARY KEY CLUSTERED \r\n\t" +
                "(\r\n\t" +
                "Id\r\n\t" +
                ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            // This is a two-column key, so Pres_venta needs a primary or unique key on Serie and
            // Numero in this order. ON DELETE CASCADE means deleting a Pres_venta row also removes
            // all its link rows here.
            _sql = "ALTER TABLE dbo.Pres_venta_doc ADD CONSTRAINT\r\n\t" +
                "FK_Pres_venta_doc_Pres_venta FOREIGN KEY\r\n\t" +
                "(\r\n\t" +
                "Fk_serie,\r\n\t" +
                "Fk_numero\r\n\t" +
                ") REFERENCES dbo.Pres_venta\r\n\t" +
                "(\r\n\t" +
                "Serie,\r\n\t" +
                "Numero\r\n\t" +
                ") ON UPDATE  NO ACTION \r\n\t" +
                " ON DELETE  CASCADE";
            db.ExecuteStoreCommand(_sql);

            // NO ACTION on both delete and update means a Documentacion row that is still linked
            // here cannot be deleted, and its Codigo cannot be changed, until the link rows are
            // removed.
            _sql = "ALTER TABLE dbo.Pres_venta_doc ADD CONSTRAINT\r\n\t" +
            "FK_Pres_venta_doc_Documentacion FOREIGN KEY\r\n\t" +
            "(\r\n\t" +
            "Fk_id_doc\r\n\t" +
            ") REFERENCES dbo.Documentacion\r\n\t(\r\n\t" +
            "Codigo\r\n\t" +
            ") ON UPDATE  NO ACTION \r\n\t" +
            " ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(_sql);


            // Pairs Fincas with Denom_origen. The primary key added next covers both columns, so
            // each pair can appear at most once.
            _sql = "CREATE TABLE dbo.Fincas_do\r\n\t" +
                "(\r\n\t" +
                "Fk_finca int NOT NULL,\r\n\t" +
                "Fk_do smallint NOT NULL\r\n\t" +
                ")  ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            // IGNORE_DUP_KEY = OFF makes a duplicate pair raise an error instead of being silently
            // skipped. For example, inserting (7, 2) twice fails on the second insert.
            _sql = "ALTER TABLE dbo.Fincas_do ADD CONSTRAINT\r\n\t" +
            "PK_Fincas_do PRIMARY KEY CLUSTERED \r\n\t" +
            "(\r\n\t" +
            "Fk_finca,\r\n\t" +
            "Fk_do\r\n\t" +
            ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            // This key and the one below use NO ACTION, so neither a finca nor a denomination can
            // be deleted while any pair here still refers to it.
            _sql = "ALTER TABLE dbo.Fincas_do ADD CONSTRAINT\r\n\t" +
            "FK_Fincas_do_Fincas FOREIGN KEY\r\n\t" +
            "(\r\n\t" +
            "Fk_finca\r\n\t" +
            ") REFERENCES dbo.Fincas\r\n\t" +
            "(\r\n\t" +
            "Codigo\r\n\t" +
            ") ON UPDATE  NO ACTION \r\n\t" +
            " ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE dbo.Fincas_do ADD CONSTRAINT\r\n\t" +
            "FK_Fincas_do_Denom_origen FOREIGN KEY\r\n\t" +
            "(\r\n\t" +
            "Fk_do\r\n\t" +
            ") REFERENCES dbo.Denom_origen\r\n\t" +
            "(\r\n\t" +
            "Codigo\r\n\t" +
            ") ON UPDATE  NO ACTION \r\n\t" +
            " ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(_sql);

        }

        //Actualización 03/06/2013
        [DateTime("03/06/2013")]
        public void Actualizacion_2013_06_03_1()
        {
            
            // Adds three nullable columns and their three foreign keys in one ALTER TABLE
            // statement, so SQL Server applies all six additions or none. Existing parcel rows get
            // NULL in each column, which the keys accept. Nothing stops the same code from
            // appearing in two of the three slots.
            string _sql = "ALTER TABLE [dbo].[Fincas_parcelas] \r\n"+
                "ADD [Do_1] [smallint] NULL,\r\n" +
                "[Do_2] [smallint] NULL,\r\n" +
                "[Do_3] [smallint] NULL,\r\n" +
                "CONSTRAINT [FK_ParcelasDo1_Denom_origen] FOREIGN KEY\r\n" +
                "(\r\n" +
                "Do_1\r\n" +
                ") REFERENCES dbo.Denom_origen\r\n" +
                "(\r\n" +
                "Codigo\r\n" +
                ") ON UPDATE  NO ACTION \r\n" +
                " ON DELETE  NO ACTION,\r\n" +
                "CONSTRAINT [FK_ParcelasDo2_Denom_origen] FOREIGN KEY\r\n" +
                "(\r\n" +
                "Do_2\r\n" +
                ") REFERENCES dbo.Denom_origen\r\n" +
                "(\r\n" +
                "Codigo\r\n" +
                ") ON UPDATE  NO ACTION \r\n" +
                " ON DELETE  NO ACTION,\r\n" +
                "CONSTRAINT [FK_ParcelasDo3_Denom_origen] FOREIGN KEY\r\n" +
                "(\r\n" +
                "Do_3\r\n" +
                ") REFERENCES dbo.Denom_origen\r\n" +
                "(\r\n" +
                "Codigo\r\n" +
                ") ON UPDATE  NO ACTION \r\n" +
                " ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(_sql);

        }

        //Actualización 04/06/2013
        [DateTime("04/06/2013")]
        public void Actualizacion_2013_06_04_1()
        {
            
            // Each column is added in its own statement, and all of them are nullable, so existing
            // FT_articulos rows just get NULL. The four _com_on_desc columns are free text with no
            // key of their own. They are separate from the Fk_*_com_on code columns made when the
            // table was created.
            string _sql = "ALTER TABLE [dbo].[FT_articulos] ADD Clientes nvarchar(500) NULL";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos] ADD Articulo_continuidad bit NULL";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos] ADD Info_relevante_produccion nvarchar(500) NULL";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos] ADD Lote_com_on_desc nvarchar(150) NULL";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos] ADD Fecha_collita_com_on_desc nvarchar(150) NULL";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos] ADD Fecha_envase_com_on_desc nvarchar(150) NULL";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos] ADD Fecha_juliana_com_on_desc nvarchar(150) NULL";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos] ADD Fecha_caducidad_com_on_desc nvarchar(150) NULL";
            db.ExecuteStoreCommand(_sql);

            // FT_canales, FT_com_ons and FT_CustServ share one shape: a 4-character Codigo under a
            // NONCLUSTERED primary key and an optional description. With no clustered index, each
            // table is stored as a heap.
            _sql = "CREATE TABLE [dbo].[FT_canales](\r\n\t" +
            "[Codigo] [nvarchar](4) NOT NULL,\r\n\t" +
            "[Descripcion] [nvarchar](250) NULL,\r\n" +
            " CONSTRAINT [PK_FT_canales] PRIMARY KEY NONCLUSTERED \r\n" +
            "(\r\n" +
            "[Codigo] ASC\r\n" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            _sql = "CREATE TABLE [dbo].[FT_com_ons](\r\n\t" +
            "[Codigo] [nvarchar](4) NOT NULL,\r\n\t" +
            "[Descripcion] [nvarchar](150) NULL,\r\n" +
            " CONSTRAINT [PK_FT_com_ons] PRIMARY KEY NONCLUSTERED \r\n" +
            "(\r\n" +
            "[Codigo] ASC\r\n" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            _sql = "CREATE TABLE [dbo].[FT_CustServ](\r\n\t" +
            "[Codigo] [nvarchar](4) NOT NULL,\r\n" +
            "[Descripcion] [nvarchar](250) NULL,\r\n" +
            " CONSTRAINT [PK_FT_CustServ] PRIMARY KEY NONCLUSTERED \r\n" +
            "(\r\n" +
            "[Codigo] ASC\r\n" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            // One row per pair of article sheet and channel, enforced by the two-column key. The
            // table has to come after FT_canales and FT_articulos so both foreign keys below can
            // be added.
            _sql = "CREATE TABLE [dbo].[FT_articulo_canal](\r\n\t" +
            "[Fk_FT_articulo] [nvarchar](15) NOT NULL,\r\n" +
            "[Fk_FT_canal] [nvarchar](4) NOT NULL,\r\n" +
            " CONSTRAINT [PK_FT_articulo_canales] PRIMARY KEY NONCLUSTERED \r\n" +
            "(\r\n" +
            "[Fk_FT_articulo] ASC,\r\n" +
            "[Fk_FT_canal] ASC\r\n" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            // CASCADE on update and delete means renaming a Codigo_FT rewrites its channel links,
            // and deleting the sheet removes them. The article sheet owns these rows.
            _sql = "ALTER TABLE [dbo].[FT_articulo_canal]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_canal_FT_Articlos] FOREIGN KEY([Fk_FT_articulo])\r\n" +
                    "REFERENCES [dbo].[FT_Articulos] ([Codigo_FT])\r\n" +
                    "ON UPDATE CASCADE\r\n" +
                    "ON DELETE CASCADE";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulo_canal] CHECK CONSTRAINT [FK_FT_articulo_canal_FT_Articlos]";
            db.ExecuteStoreCommand(_sql);

            // No action clause is given, so the default NO ACTION applies: a channel still linked
            // to any sheet cannot be deleted or recoded.
            _sql = "ALTER TABLE [dbo].[FT_articulo_canal]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_canal_FT_canales] FOREIGN KEY([Fk_FT_canal])\r\n" +
                    "REFERENCES [dbo].[FT_canales] ([Codigo])";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulo_canal] CHECK CONSTRAINT [FK_FT_articulo_canal_FT_canales]";
            db.ExecuteStoreCommand(_sql);

            // Follows the same pattern as FT_articulo_canal: a two-column key, a cascading link to
            // FT_articulos, and a plain link to FT_CustServ.
            _sql = "CREATE TABLE [dbo].[FT_articulo_custServ](\r\n\t" +
            "[Fk_FT_Articulo] [nvarchar](15) NOT NULL,\r\n" +
            "[Fk_FT_CustServ] [nvarchar](4) NOT NULL,\r\n" +
            " CONSTRAINT [PK_FT_articulo_custServ] PRIMARY KEY NONCLUSTERED \r\n" +
            "(\r\n" +
            "[Fk_FT_Articulo] ASC,\r\n" +
            "[Fk_FT_CustServ] ASC\r\n" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulo_custServ]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_custServ_FT_Articulos] FOREIGN KEY([Fk_FT_Articulo])\r\n" +
                "REFERENCES [dbo].[FT_Articulos] ([Codigo_FT])\r\n" +
                "ON UPDATE CASCADE\r\n" +
                "ON DELETE CASCADE";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulo_custServ] CHECK CONSTRAINT [FK_FT_articulo_custServ_FT_Articulos]";
            db.ExecuteStoreCommand(_sql);

            // Like the channel link, this uses the default NO ACTION, so a FT_CustServ code still
            // in use cannot be deleted.
            _sql = "ALTER TABLE [dbo].[FT_articulo_custServ]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_custServ_FT_CustServ] FOREIGN KEY([Fk_FT_CustServ])\r\n" +
            "REFERENCES [dbo].[FT_CustServ] ([Codigo])";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulo_custServ] CHECK CONSTRAINT [FK_FT_articulo_custServ_FT_CustServ]";
            db.ExecuteStoreCommand(_sql);
        
        }

        //Actualización 05/06/2013
        [DateTime("05/06/2013")]
        public void Actualizacion_2013_06_05_1()
        {
            // The column is nullable, so existing postal code rows get NULL and need no backfill.
            string _sql = "ALTER TABLE [dbo].[Codigos_postales] \r\n" +
                "ADD [Descripcion] nvarchar(100) NULL";
            db.ExecuteStoreCommand(_sql);
        }

        //Actualización 06/06/2013
        [DateTime("06/06/2013")]
        public void Actualizacion_2013_06_06_1()
        {

            // Makes Fk_tipo_documento accept NULL. Each value already stored must fit smallint,
            // from -32768 to 32767, or the statement fails.
            string _sql = "ALTER TABLE Documentacion\r\n" +
                "ALTER COLUMN Fk_tipo_documento smallint NULL";
            db.ExecuteStoreCommand(_sql);


            // Codigo and Descripcion are required; Fk_documentacion is optional. The table is
            // created before FT_articulos gets a column that points at it.
            _sql = "CREATE TABLE [dbo].[FT_Descripcion](\r\n\t" +
                    "[Codigo] [nvarchar](4) NOT NULL,\r\n" +
                    "[Descripcion] [nvarchar](250) NOT NULL,\r\n" +
                    "[Fk_documentacion] bigint NULL\r\n" +
                    " CONSTRAINT [PK_FT_Descripcion] PRIMARY KEY NONCLUSTERED \r\n" +
                    "(\r\n" +
                    "[Codigo] ASC\r\n" +
                    ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                    ") ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            // The key is checked only when Fk_documentacion is not NULL. A value that is present
            // must match an existing Documentacion.Codigo.
            _sql = "ALTER TABLE [dbo].[FT_Descripcion]  WITH CHECK ADD  CONSTRAINT [FK_FT_Descripcion_Documentacion] FOREIGN KEY([Fk_documentacion]) REFERENCES [dbo].[Documentacion] ([Codigo])";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_Descripcion] CHECK CONSTRAINT [FK_FT_Descripcion_Documentacion]";
            db.ExecuteStoreCommand(_sql);


            // The column is added in its own statement first, so the foreign key in the next
            // statement has both its ends in place.
            _sql = "ALTER TABLE [dbo].[FT_articulos] \r\n" +
                "ADD [Fk_FT_descripcion] nvarchar(4) NULL";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_FT_Descripcion] FOREIGN KEY([Fk_FT_descripcion]) REFERENCES [dbo].[FT_Descripcion] ([Codigo])";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_FT_Descripcion]";
            db.ExecuteStoreCommand(_sql);

            // Fk_DO has existed since FT_articulos was created, but had no key until now. Because
            // of WITH CHECK, the statement fails if any existing row holds a Fk_DO code missing
            // from Denom_origen.
            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Denom_origen] FOREIGN KEY([Fk_DO]) REFERENCES [dbo].[Denom_origen] ([Codigo])";
            db.ExecuteStoreCommand(_sql);
            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Denom_origen]";
            db.ExecuteStoreCommand(_sql);


            // IDENTITY(1,1) makes SQL Server assign Codigo itself, starting at 1 and rising by 1
            // per row, so inserts must leave it out. Mensaje is varchar, not nvarchar, so it
            // stores text in the code page of the column's collation, not in Unicode.
            _sql = "CREATE TABLE [dbo].[FT_Articulo_mensaje](\r\n\t" +
                    "[Codigo] [bigint] IDENTITY(1,1) NOT NULL,\r\n" +
                    "[Fk_FT_articulo] [nvarchar](15) NOT NULL,\r\n" +
                    "[Fecha_creacion] [datetime] NULL,\r\n" +
                    "[Fecha_caducidad] [datetime] NULL,\r\n" +
                    "[Mensaje] [varchar](1000) NULL,\r\n" +
                    " CONSTRAINT [PK_FT_Articlo_mensaje] PRIMARY KEY CLUSTERED \r\n" +
                    "(\r\n" +
                    "[Codigo] ASC\r\n" +
                    ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                    ") ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            // CASCADE means deleting an article sheet deletes all its messages, and renaming its
            // Codigo_FT carries over to them.
            _sql = "ALTER TABLE [dbo].[FT_Articulo_mensaje]  WITH CHECK ADD  CONSTRAINT [FK_FT_Articulo_mensaje_FT_Articulo] FOREIGN KEY([Fk_FT_articulo])\r\n" +
                "REFERENCES [dbo].[FT_articulos] ([Codigo_FT])\r\n" +
                "ON UPDATE CASCADE\r\n" +
                "ON DELETE CASCADE";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_Articulo_mensaje] CHECK CONSTRAINT [FK_FT_Articulo_mensaje_FT_Articulo]";
            db.ExecuteStoreCommand(_sql);
        }

        //Actualización 07/06/2013
        [DateTime("07/06/2013")]
        public void Actualizacion_2013_06_07_1()
        {
            // Codigo has no IDENTITY, so callers supply each type code. The table is created
            // before the Articulos column and foreign key that refer to it.
            string _sql = "CREATE TABLE [dbo].[Articulos_tipos](\r\n" +
                            "[Codigo] smallint NOT NULL,\r\n" +
                            "[Descripcion] [nvarchar](50) NOT NULL,\r\n" +
                            " CONSTRAINT [PK_Articulos_tipos] PRIMARY KEY NONCLUSTERED \r\n" +
                            "(\r\n" +
                            "[Codigo] ASC\r\n" +
                            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(_sql);

            // Nullable, so existing articles start with no type, and the key below checks only
            // rows that set one.
            _sql = "ALTER TABLE [dbo].[Articulos] ADD [Fk_articulo_tipo] smallint NULL";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[Articulos]  WITH CHECK ADD  CONSTRAINT [FK_Articulos_Articulos_tipos] FOREIGN KEY([Fk_articulo_tipo]) REFERENCES [dbo].[Articulos_tipos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[Articulos] CHECK CONSTRAINT [FK_Articulos_Articulos_tipos]";
            db.ExecuteStoreCommand(_sql);

            // All six measures are added in one statement. decimal(6,3) holds six digits, three of
            // them after the point, so values run from -999.999 to 999.999. For example, 1234.5
            // overflows and is rejected, while 12.3456 is rounded to 12.346.
            _sql = "ALTER TABLE [dbo].[Articulos] ADD Altura decimal(6,3) NULL," +
                " Longitud decimal (6,3)," +
                " Anchura decimal(6,3) NULL," +
                " Diametro decimal(6,3) NULL," +
                " Peso_neto decimal(6,3) NULL," +
                " Peso_bruto decimal (6,3) NULL";
            db.ExecuteStoreCommand(_sql);
        }

        //Actualización 08/06/2013
        [DateTime("08/06/2013")]
        public void Actualizacion_2013_06_08_1()
        {
            // The constraint below ties this column to Articulos.Codigo, not to Articulos_tipos,
            // so it holds a 15-character article code.
            string _sql = "ALTER TABLE [dbo].[FT_articulos] \r\n" +
                "ADD [Fk_articulo_tipo_palet] nvarchar(15) NULL";
            db.ExecuteStoreCommand(_sql);

            // The suffix 10 continues the numbering of the ten keys made when FT_articulos was
            // created. Like those, it does not show which column it covers.
            _sql = "ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos10] FOREIGN KEY([Fk_articulo_tipo_palet]) REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(_sql);

            _sql = "ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos10]";
            db.ExecuteStoreCommand(_sql);

            // Converting to date keeps only the calendar day, so any stored time of day is lost,
            // and changing the type back does not restore it.
            _sql = "ALTER TABLE Documentacion\r\n" +
                    "ALTER COLUMN Fecha_documento date NULL";
            db.ExecuteStoreCommand(_sql);

            // Desc_corta holds at most 3 characters. Under SQL Server's default settings, a longer
            // value is rejected with a truncation error.
            _sql = "ALTER TABLE Documentacion_tipos\r\n" +
                "ADD Desc_corta nvarchar(3) NULL";
            db.ExecuteStoreCommand(_sql);
            
        }

    }
}

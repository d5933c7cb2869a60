/*
 * Applies a series of dated database schema changes to a SQL Server database, one public method
 * per date from 04/05/2017 to 18/05/2017. Each method carries a DateTime attribute whose string
 * matches the date in its name. Each method passes T-SQL text to db.ExecuteStoreCommand to add,
 * alter or drop columns, keys and tables, and to create the two Declaracio_resum_collita tables
 * with their keys. The 12/05 method instead runs a SQL script read from an embedded resource and
 * split into batches. Inside a method the statements must run in the order written, because later
 * ones need objects that earlier ones create or remove. Of the inline statements, only the 06/05
 * column drop checks first whether its object exists; the rest assume the schema as it stood
 * before that change, so running a method a second time usually fails with a SQL Server error.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;


namespace CalreNix
{
    public partial class BBDD
    {
        #region 04/05/2017
        /// <summary>
        /// The attribute's date string and the date in the method name are the same day, written as
        /// day/month/year.
        /// </summary>
        [DateTime("04/05/2017")]
        public void Actualizacion_2017_05_04()
        {
            // The two foreign keys on dbo.FT_ARticulos are dropped before the primary key is
            // rebuilt below. If they reference that key, SQL Server refuses to drop
            // PK_Articulos_codigos_barras while they exist. This method does not add them back.
            db.ExecuteStoreCommand("ALTER TABLE dbo.FT_ARticulos DROP CONSTRAINT FK_FT_articulos_Articulos_codigos_barras_GTIN13");
            db.ExecuteStoreCommand("ALTER TABLE dbo.FT_ARticulos DROP CONSTRAINT FK_FT_articulos_Articulos_codigos_barras_GTIN14");

            // The old primary key has to go before a new one can be added, because a table can
            // have only one primary key.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_codigos_barras DROP CONSTRAINT PK_Articulos_codigos_barras");
            // The new clustered key is the pair (Codigo, Fk_articulo), so one barcode can appear
            // once for each article, but the same pair can't appear twice. With IGNORE_DUP_KEY
            // OFF, inserting a duplicate pair raises an error. Adding the key fails if existing
            // rows already share a pair or hold NULL in either column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_codigos_barras ADD CONSTRAINT
	                                PK_Articulos_codigos_barras PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo,
	                                Fk_articulo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }
        #endregion

        #region 05/05/2017
        /// <summary>
        /// Adds one nullable flag column and touches nothing else.
        /// </summary>
        [DateTime("05/05/2017")]
        public void Actualizacion_2017_05_05()
        {
            // The column is added as NULL, so every existing row gets NULL and not 0. Code that
            // reads Visto_web must treat NULL as a third state next to 0 and 1.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq ADD Visto_web bit NULL");
        }
        #endregion

        #region 06/05/2017
        /// <summary>
        /// Unlike the other dated methods, this one can be run when the column is already gone.
        /// </summary>
        [DateTime("06/05/2017")]
        public void Actualizacion_2017_05_06()
        {
            // The INFORMATION_SCHEMA lookup matches on table and column name only. If the column
            // is missing, the statement does nothing and doesn't fail. The DROP itself still fails
            // if a constraint or index depends on Grado_oficial.
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM   INFORMATION_SCHEMA.COLUMNS WHERE  TABLE_NAME = 'Alb_compra_lineas'
                 AND COLUMN_NAME = 'Grado_oficial') ALTER TABLE dbo.Alb_compra_lineas DROP COLUMN Grado_oficial");
        }
        #endregion

        #region 07/05/2017
        [DateTime("07/05/2017")]
        public void Actualizacion_2017_05_07()
        {
            // The new bit column is nullable, so existing Articulos rows hold NULL until something
            // writes a value.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD No_sumar_cantidades_en_copages bit NULL");
        }
        #endregion

        #region 08/05/2017
        [DateTime("08/05/2017")]
        public void Actualizacion_2017_05_08()
        {
            // Existing return reasons get NULL in Obligatorio_observaciones, so a reader has to
            // decide how NULL differs from 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Motivos_devolucion ADD Obligatorio_observaciones bit NULL");
        }
        #endregion

        #region 09/05/2017
        [DateTime("09/05/2017")]
        public void Actualizacion_2017_05_09()
        {
            // There is no existence check. The drop fails if the table is missing or if a foreign
            // key in another table still references it.
            db.ExecuteStoreCommand(@"DROP TABLE[dbo].[Escandallo_linea_FT]");
        }
        #endregion

        #region 10/05/2017
        [DateTime("10/05/2017")]
        public void Actualizacion_2017_05_10()
        {
            // The foreign key has to be dropped before the column below, because SQL Server won't
            // drop a column that a constraint still uses.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_linea   DROP CONSTRAINT FK_Escandallo_linea_FT_articulos");
            // Data held in Fk_ft_art_principal is lost once this runs.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_linea   DROP COLUMN Fk_ft_art_principal");
        }
        #endregion

        #region 11/05/2017
        [DateTime("11/05/2017")]
        public void Actualizacion_2017_05_11()
        {
            // decimal(16,3) keeps 13 digits before the point and 3 after. The largest value is
            // 9999999999999.999, and 12.3456 is stored rounded as 12.346.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Inventario_linea ADD Cantidad_estoc_teorica decimal(16,3) NULL");
        }
        #endregion

        #region 12/05/2017
        /// <summary>
        /// Runs a multi-batch script from the assembly instead of inline SQL, because its content
        /// ships as an embedded .sql resource.
        /// </summary>
        [DateTime("12/05/2017")]
        public void Actualizacion_2017_05_12()
        {
            // The resource is looked up in the assembly that contains this code, so the .sql file
            // must be embedded in that same project.
            var _assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The name must match the resource's full manifest name exactly. If it doesn't,
            // GetManifestResourceStream returns null and the StreamReader constructor throws
            // ArgumentNullException before any SQL runs.
            var _textStreamReader = new StreamReader(_assembly.GetManifestResourceStream(
                "CalreNix.Scripts.Script_indices_fecha_hora_docs.sql"));

            var _script = _textStreamReader.ReadToEnd();
            // The split below works on the text returned by QuitaEspaciosFinal, not on the raw
            // file contents.
            _script = QuitaEspaciosFinal(_script);
            // GO is a batch separator that client tools understand, not a T-SQL statement, so it
            // has to be cut out and each piece run on its own. The separator must be exactly "GO"
            // followed by CRLF. A line ending in LF only, or a lowercase go, is not split.
            // RemoveEmptyEntries drops empty pieces. For example, "A\r\nGO\r\nB\r\nGO\r\n" gives
            // ["A\r\n", "B\r\n"]; the empty text after the last GO is dropped.
            var _cmds = _script.Split(new string[]{"GO\r\n"},StringSplitOptions.RemoveEmptyEntries).ToList();
            // Batches run one call at a time in file order, because a later batch may need objects
            // that an earlier one created.
            foreach (var _cmd in _cmds)
            {
                // If a batch throws, the exception leaves the loop and no later batch runs.
                this.db.ExecuteStoreCommand(_cmd);
            }
            // These lines are reached only after every batch has run without throwing. They
            // release the reader and its underlying resource stream.
            _textStreamReader.Close();
            _textStreamReader.Dispose();

        }

        #endregion

        #region 13/05/2017
        [DateTime("13/05/2017")]
        public void Actualizacion_2017_05_13()
        {
            // The new flag is nullable, so existing Campañas rows get NULL. The identifier
            // contains ñ, so this source file's encoding has to keep that character intact.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Campañas ADD Mostrar_web bit NULL");
        }

        #endregion

        #region 14/05/2017
        [DateTime("14/05/2017")]
        public void Actualizacion_2017_05_14()
        {
            // tinyint holds whole numbers from 0 to 255 only. Writing a value outside that range
            // raises an overflow error.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Libros_color ADD n_col_ventas_emcs tinyint NULL");
        }
 
        #endregion

        #region 15/05/2017
        /// <summary>
        /// Builds a summary table, its keys and a child table in one method. The order matters: the
        /// table first, then its primary key, then the foreign keys, then the child table that
        /// points back at the primary key.
        /// </summary>
        [DateTime("15/05/2017")]
        public void Actualizacion_2017_05_15()
        {
            // Id is the only NOT NULL column and has no default, so every insert must supply a
            // GUID. The other columns are all nullable. Most of the columns repeat one pattern for
            // each prefix: _VE_com, _aux1_com and _aux2_com, usually with a _total, followed later
            // by a _preu triple that has no _total. decimal(15,3) allows up to 999999999999.999.
            this.db.ExecuteStoreCommand(@"CREATE TABLE dbo.Declaracio_resum_collita
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Entitat nvarchar(15) NULL,
	                                Campaña int NULL,
                                    Data datetime NULL,
	                                Total_kg_entrats_moli decimal(15, 3) NULL,
	                                Produccio_total_oli decimal(15, 3) NULL,
	                                Produccio_total_primera_declaracio decimal(15, 3) NULL,
	                                Motu_diferencia_primera nvarchar(700) NULL,
	                                Produccio_total_oli_certificada decimal(15, 3) NULL,
	                                Oli_maquina decimal(15, 3) NULL,
	                                Oli_premsa decimal(15, 3) NULL,
	                                Oli_bassetes decimal(15, 3) NULL,
	                                Acidesa_mitja_maquina decimal(15, 3) NULL,
	                                Acidesa_mitja_premsa decimal(15, 3) NULL,
	                                Venut_dojo decimal(15, 3) NULL,
	                                Venut_envasat_productors decimal(15, 3) NULL,
	                                Venut_envasat_clients decimal(15, 3) NULL,
	                                Venut_envasat_5l decimal(15, 3) NULL,
	                                Venut_envasat_2l decimal(15, 3) NULL,
	                                Venut_envasat_1l decimal(15, 3) NULL,
	                                Venut_envasat_750ml decimal(15, 3) NULL,
	                                Venut_envasat_750ml_DOP decimal(15, 3) NULL,
	                                Venut_envasat_500ml decimal(15, 3) NULL,
	                                Venut_envasat_altres decimal(15, 3) NULL,
	                                Venut_envasat_total decimal(15, 3) NULL,
	                                Existencies_oli decimal(15, 3) NULL,
	                                Segells_utilitzats int NULL,
	                                Segells_pendents int NULL,
	                                Total_olives_entregades decimal(15, 3) NULL,
	                                Total_olives_rebudes decimal(15, 3) NULL,
	                                Total_oli_entregat_envasat decimal(15, 3) NULL,
	                                Total_oli_rebut decimal(15, 3) NULL,
	                                Entitat_reb nvarchar(15) NULL,
	                                No_elabora_pero_ven bit NULL,
	                                Entitat_no_elabora_ven nvarchar(15) NULL,
	                                Quantitat_no_elavora_pero_ven decimal(15, 3) NULL,
	                                Inclou_oli_altra_entitat bit NULL,
	                                Quantitat_altra_entitat decimal(15, 3) NULL,
	                                Altra_entitat nvarchar(15) NULL,
	                                DE_VE_com decimal(15, 3) NULL,
	                                DE_aux1_com decimal(15, 3) NULL,
	                                DE_aux2_com decimal(15, 3) NULL,
	                                DE_total decimal(15, 3) NULL,
	                                AT_VE_com decimal(15, 3) NULL,
	                                AT_aux1_com decimal(15, 3) NULL,
	                                AT_aux2_com decimal(15, 3) NULL,
	                                AT_total decimal(15, 3) NULL,
	                                BE_VE_com decimal(15, 3) NULL,
	                                BE_aux1_com decimal(15, 3) NULL,
	                                BE_aux2_com decimal(15, 3) NULL,
                                    BE_total decimal(15, 3) NULL,
	                                DK_VE_com decimal(15, 3) NULL,
	                                DK_aux1_com decimal(15, 3) NULL,
	                                DK_aux2_com decimal(15, 3) NULL,
                                    DK_total decimal(15, 3) NULL,
	                                FI_VE_com decimal(15, 3) NULL,
	                                FI_aux1_com decimal(15, 3) NULL,
	                                FI_aux2_com decimal(15, 3) NULL,
                                    FI_total decimal(15, 3) NULL,
	                                FR_VE_com decimal(15, 3) NULL,
	                                FR_aux1_com decimal(15, 3) NULL,
	                                FR_aux2_com decimal(15, 3) NULL,
                                    FR_total decimal(15, 3) NULL,
	                                GR_VE_com decimal(15, 3) NULL,
	                                GR_aux1_com decimal(15, 3) NULL,
	                                GR_aux2_com decimal(15, 3) NULL,
                                    GR_total decimal(15, 3) NULL,
	                                NL_VE_com decimal(15, 3) NULL,
	                                NL_aux1_com decimal(15, 3) NULL,
	                                NL_aux2_com decimal(15, 3) NULL,
                                    NL_total decimal(15, 3) NULL,
	                                IE_VE_com decimal(15, 3) NULL,
	                                IE_aux1_com decimal(15, 3) NULL,
	                                IE_aux2_com decimal(15, 3) NULL,
                                    IE_total decimal(15, 3) NULL,
	                                IT_VE_com decimal(15, 3) NULL,
	                                IT_aux1_com decimal(15, 3) NULL,
	                                IT_aux2_com decimal(15, 3) NULL,
                                    IT_total decimal(15, 3) NULL,
	                                LU_VE_com decimal(15, 3) NULL,
	                                LU_aux1_com decimal(15, 3) NULL,
	                                LU_aux2_com decimal(15, 3) NULL,
                                    LU_total decimal(15, 3) NULL,
	                                PT_VE_com decimal(15, 3) NULL,
	                                PT_aux1_com decimal(15, 3) NULL,
	                                PT_aux2_com decimal(15, 3) NULL,
                                    PT_total decimal(15, 3) NULL,
	                                GB_VE_com decimal(15, 3) NULL,
	                                GB_aux1_com decimal(15, 3) NULL,
	                                GB_aux2_com decimal(15, 3) NULL,
                                    GB_total decimal(15, 3) NULL,
	                                SE_VE_com decimal(15, 3) NULL,
	                                SE_aux1_com decimal(15, 3) NULL,
	                                SE_aux2_com decimal(15, 3) NULL,
                                    SE_total decimal(15, 3) NULL,
	                                UE_VE_com decimal(15, 3) NULL,
	                                UE_aux1_com decimal(15, 3) NULL,
	                                UE_aux2_com decimal(15, 3) NULL,
                                    UE_total decimal(15, 3) NULL,
	                                NO_VE_com decimal(15, 3) NULL,
	                                NO_aux1_com decimal(15, 3) NULL,
	                                NO_aux2_com decimal(15, 3) NULL,
                                    NO_total decimal(15, 3) NULL,
	                                CH_VE_com decimal(15, 3) NULL,
	                                CH_aux1_com decimal(15, 3) NULL,
	                                CH_aux2_com decimal(15, 3) NULL,
                                    CH_total decimal(15, 3) NULL,
	                                RU_VE_com decimal(15, 3) NULL,
	                                RU_aux1_com decimal(15, 3) NULL,
	                                RU_aux2_com decimal(15, 3) NULL,
                                    RU_total decimal(15, 3) NULL,
	                                Resta_UE_VE_com decimal(15, 3) NULL,
	                                Resta_UE_aux1_com decimal(15, 3) NULL,
	                                Resta_UE_aux2_com decimal(15, 3) NULL,
                                    Resta_UE_total decimal(15, 3) NULL,
	                                AR_VE_com decimal(15, 3) NULL,
	                                AR_aux1_com decimal(15, 3) NULL,
	                                AR_aux2_com decimal(15, 3) NULL,
                                    AR_total decimal(15, 3) NULL,
	                                BR_VE_com decimal(15, 3) NULL,
	                                BR_aux1_com decimal(15, 3) NULL,
	                                BR_aux2_com decimal(15, 3) NULL,
                                    BR_total decimal(15, 3) NULL,
	                                CA_VE_com decimal(15, 3) NULL,
	                                CA_aux1_com decimal(15, 3) NULL,
	                                CA_aux2_com decimal(15, 3) NULL,
	                                MX_VE_com decimal(15, 3) NULL,
	                                MX_aux1_com decimal(15, 3) NULL,
	                                MX_aux2_com decimal(15, 3) NULL,
                                    MX_total decimal(15, 3) NULL,
	                                Resta_America_VE_com decimal(15, 3) NULL,
	                                Resta_America_aux1_com decimal(15, 3) NULL,
	                                Resta_America_aux2_com decimal(15, 3) NULL,
                                    Resta_America_total decimal(15, 3) NULL,
	                                TW_VE_com decimal(15, 3) NULL,
	                                TW_aux1_com decimal(15, 3) NULL,
	                                TW_aux2_com decimal(15, 3) NULL,
                                    TW_total decimal(15, 3) NULL,
	                                CN_VE_com decimal(15, 3) NULL,
	                                CN_aux1_com decimal(15, 3) NULL,
	                                CN_aux2_com decimal(15, 3) NULL,
                                    CN_total decimal(15, 3) NULL,
	                                Resta_Asia_VE_com decimal(15, 3) NULL,
	                                Resta_Asia_aux1_com decimal(15, 3) NULL,
	                                Resta_Asia_aux2_com decimal(15, 3) NULL,
                                    Resta_Asia_total decimal(15, 3) NULL,
	                                AU_VE_com decimal(15, 3) NULL,
	                                AU_aux1_com decimal(15, 3) NULL,
	                                AU_aux2_com decimal(15, 3) NULL,
                                    AU_total decimal(15, 3) NULL,
	                                Resta_Oceania_VE_com decimal(15, 3) NULL,
	                                Resta_Oceania_aux1_com decimal(15, 3) NULL,
	                                Resta_Oceania_aux2_com decimal(15, 3) NULL,
                                    Resta_Oceania_total decimal(15, 3) NULL,
	                                Altres_VE_com decimal(15, 3) NULL,
	                                Altres_aux1_com decimal(15, 3) NULL,
	                                Altres_aux2_com decimal(15, 3) NULL,
                                    Altres_total decimal(15, 3) NULL,
	                                DE_VE_preu decimal(15, 3) NULL,
	                                DE_aux1_preu decimal(15, 3) NULL,
	                                DE_aux2_preu decimal(15, 3) NULL,
	                                AT_VE_preu decimal(15, 3) NULL,
	                                AT_aux1_preu decimal(15, 3) NULL,
	                                AT_aux2_preu decimal(15, 3) NULL,
	                                BE_VE_preu decimal(15, 3) NULL,
	                                BE_aux1_preu decimal(15, 3) NULL,
	                                BE_aux2_preu decimal(15, 3) NULL,
	                                DK_VE_preu decimal(15, 3) NULL,
	                                DK_aux1_preu decimal(15, 3) NULL,
	                                DK_aux2_preu decimal(15, 3) NULL,
	                                FI_VE_preu decimal(15, 3) NULL,
	                                FI_aux1_preu decimal(15, 3) NULL,
	                                FI_aux2_preu decimal(15, 3) NULL,
	                                FR_VE_preu decimal(15, 3) NULL,
	                                FR_aux1_preu decimal(15, 3) NULL,
	                                FR_aux2_preu decimal(15, 3) NULL,
	                                GR_VE_preu decimal(15, 3) NULL,
	                                GR_aux1_preu decimal(15, 3) NULL,
	                                GR_aux2_preu decimal(15, 3) NULL,
	                                NL_VE_preu decimal(15, 3) NULL,
	                                NL_aux1_preu decimal(15, 3) NULL,
	                                NL_aux2_preu decimal(15, 3) NULL,
	                                IE_VE_preu decimal(15, 3) NULL,
	                                IE_aux1_preu decimal(15, 3) NULL,
	                                IE_aux2_preu decimal(15, 3) NULL,
	                                IT_VE_preu decimal(15, 3) NULL,
	                                IT_aux1_preu decimal(15, 3) NULL,
	                                IT_aux2_preu decimal(15, 3) NULL,
	                                LU_VE_preu decimal(15, 3) NULL,
	                                LU_aux1_preu decimal(15, 3) NULL,
	                                LU_aux2_preu decimal(15, 3) NULL,
	                                PT_VE_preu decimal(15, 3) NULL,
	                                PT_aux1_preu decimal(15, 3) NULL,
	                                PT_aux2_preu decimal(15, 3) NULL,
	                                GB_VE_preu decimal(15, 3) NULL,
	                                GB_aux1_preu decimal(15, 3) NULL,
	                                GB_aux2_preu decimal(15, 3) NULL,
	                                SE_VE_preu decimal(15, 3) NULL,
	                                SE_aux1_preu decimal(15, 3) NULL,
	                                SE_aux2_preu decimal(15, 3) NULL,
	                                UE_VE_preu decimal(15, 3) NULL,
	                                UE_aux1_preu decimal(15, 3) NULL,
	                                UE_aux2_preu decimal(15, 3) NULL,
	                                NO_VE_preu decimal(15, 3) NULL,
	                                NO_aux1_preu decimal(15, 3) NULL,
	                                NO_aux2_preu decimal(15, 3) NULL,
	                                CH_VE_preu decimal(15, 3) NULL,
	                                CH_aux1_preu decimal(15, 3) NULL,
	                                CH_aux2_preu decimal(15, 3) NULL,
	                                RU_VE_preu decimal(15, 3) NULL,
	                                RU_aux1_preu decimal(15, 3) NULL,
	                                RU_aux2_preu decimal(15, 3) NULL,
	                                Resta_UE_VE_preu decimal(15, 3) NULL,
	                                Resta_UE_aux1_preu decimal(15, 3) NULL,
	                                Resta_UE_aux2_preu decimal(15, 3) NULL,
	                                AR_VE_preu decimal(15, 3) NULL,
	                                AR_aux1_preu decimal(15, 3) NULL,
	                                AR_aux2_preu decimal(15, 3) NULL,
	                                BR_VE_preu decimal(15, 3) NULL,
	                                BR_aux1_preu decimal(15, 3) NULL,
	                                BR_aux2_preu decimal(15, 3) NULL,
	                                CA_VE_preu decimal(15, 3) NULL,
	                                CA_aux1_preu decimal(15, 3) NULL,
	                                CA_aux2_preu decimal(15, 3) NULL,
	                                MX_VE_preu decimal(15, 3) NULL,
	                                MX_aux1_preu decimal(15, 3) NULL,
	                                MX_aux2_preu decimal(15, 3) NULL,
	                                Resta_America_VE_preu decimal(15, 3) NULL,
	                                Resta_America_aux1_preu decimal(15, 3) NULL,
	                                Resta_America_aux2_preu decimal(15, 3) NULL,
	                                TW_VE_preu decimal(15, 3) NULL,
	                                TW_aux1_preu decimal(15, 3) NULL,
	                                TW_aux2_preu decimal(15, 3) NULL,
	                                CN_VE_preu decimal(15, 3) NULL,
	                                CN_aux1_preu decimal(15, 3) NULL,
	                                CN_aux2_preu decimal(15, 3) NULL,
	                                Resta_Asia_VE_preu decimal(15, 3) NULL,
	                                Resta_Asia_aux1_preu decimal(15, 3) NULL,
	                                Resta_Asia_aux2_preu decimal(15, 3) NULL,
	                                AU_VE_preu decimal(15, 3) NULL,
	                                AU_aux1_preu decimal(15, 3) NULL,
	                                AU_aux2_preu decimal(15, 3) NULL,
	                                Resta_Oceania_VE_preu decimal(15, 3) NULL,
	                                Resta_Oceania_aux1_preu decimal(15, 3) NULL,
	                                Resta_Oceania_aux2_preu decimal(15, 3) NULL,
	                                Altres_VE_preu decimal(15, 3) NULL,
	                                Altres_aux1_preu decimal(15, 3) NULL,
	                                Altres_aux2_preu decimal(15, 3) NULL
	                                )  ON [PRIMARY]");



            // The clustered primary key on Id must exist before the child table's foreign key is
            // added further down, because a foreign key has to reference a primary or unique key.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                PK_Declaracio_resum_collita PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

            // Entitat must hold a Codigo that exists in dbo.Personas, or NULL, because a NULL
            // foreign key value is not checked. NO ACTION means that deleting or changing a
            // Personas code still used here is rejected.
            this.db.ExecuteStoreCommand(@" ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas FOREIGN KEY
	                                (
	                                Entitat
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");

            // This is the second of the four links from this table to Personas. Constraint names
            // must be unique within the schema, which is why the numeric suffixes are used.
            this.db.ExecuteStoreCommand(@" ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas1 FOREIGN KEY
	                                (
	                                Entitat_no_elabora_ven
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
            // Entitat_reb follows the same rule: NULL, or an existing Personas Codigo.
            this.db.ExecuteStoreCommand(@" ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas2 FOREIGN KEY
	                                (
	                                Entitat_reb
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // Campaña is an int that must match Campañas.Codigo, so that column's type has to be
            // int. A campaign that a declaration still references can't be deleted.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Campañas FOREIGN KEY
	                                (
	                                Campaña
	                                ) REFERENCES dbo.Campañas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");

            // With this statement, all four nvarchar(15) entity columns of the table are tied to
            // dbo.Personas.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas3 FOREIGN KEY
	                                (
	                                Altra_entitat
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");

            // Child rows record a quantity for each entity. The Declaracio_resum_collita column
            // holds the parent row's Id, and Entitat here has no foreign key.
            this.db.ExecuteStoreCommand(@"CREATE TABLE dbo.Declaracio_resum_collita_entitats
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Entitat nvarchar(15) NULL,
	                                Quantitat decimal(15, 3) NULL,
	                                Declaracio_resum_collita uniqueidentifier NULL
	                                )  ON [PRIMARY]");

            // Like the parent table, the child's Id has no default, so callers must generate it.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita_entitats ADD CONSTRAINT 
                                    PK_Declaracio_resum_collita_entitats PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

            // This foreign key only works because the parent's primary key was created earlier in
            // this method. Under NO ACTION, a parent declaration can't be deleted while child rows
            // still point to it, so the children have to be deleted first.
            this.db.ExecuteStoreCommand(@" ALTER TABLE dbo.Declaracio_resum_collita_entitats ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_entitats_Declaracio_resum_collita FOREIGN KEY
	                                (
	                                Declaracio_resum_collita
	                                ) REFERENCES dbo.Declaracio_resum_collita
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
           

        }

        #endregion

        #region 16/05/2017
        [DateTime("16/05/2017")]

        public void Actualizacion_2017_05_16()
        {
            // decimal(10,2) allows up to 99999999.99. When the column is converted, existing
            // values with more decimals are rounded (2.345 becomes 2.35). A value of 100000000 or
            // more makes the whole ALTER fail with an overflow error.
            this.db.ExecuteStoreCommand("ALTER TABLE Alb_venta_lineas ALTER COLUMN  Cantidad_por_bulto decimal(10,2)");
            
        }
        #endregion

        #region 17/05/2017

        [DateTime("17/05/2017")]
        public void Actualizacion_2017_05_17()
        {
            // Both columns are added in one statement, so either both are added or neither is.
            // smallint ranges from -32768 to 32767.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Calidad ADD Id_lin_mov uniqueidentifier NULL, Num_lin_mov smallint NULL");
        }
  
        #endregion

        #region 18/05/2017
        [DateTime("18/05/2017")]
        public void Actualizacion_2017_05_18()
        {
            // Because Tipo is NOT NULL with a default of 0, SQL Server fills every existing row
            // with 0. The parent pair stays NULL until a row is linked to another Alb_liq.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD
	        Tipo tinyint NOT NULL CONSTRAINT DF_Alb_liq_Tipo DEFAULT 0,
	        Fk_serie_padre nvarchar(6) NULL,
	        Fk_numero_padre bigint NULL");

            // This runs after Tipo exists, because sp_addextendedproperty fails on a missing
            // column. It attaches a description that lists the meaning of Tipo values 0 and 1.
            this.db.ExecuteStoreCommand(@"DECLARE @v sql_variant 
            SET @v = N'Directo_o_contenedor:0  Individual_desglosado:1'
            EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Alb_liq', N'COLUMN', N'Tipo'");

            // The table references itself: (Fk_serie_padre, Fk_numero_padre) must match an
            // existing row's (Serie, Numero), which must be the table's primary or unique key with
            // matching types. If either of the two columns is NULL, the row is not checked. A
            // parent row can't be deleted while another row still points to it.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
	        FK_Alb_liq_desglosado_Alb_liq_directo_contenedor FOREIGN KEY
	        (
	        Fk_serie_padre,
	        Fk_numero_padre
	        ) REFERENCES dbo.Alb_liq
	        (
	        Serie,
	        Numero
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION ");
        }
        #endregion

    }
}

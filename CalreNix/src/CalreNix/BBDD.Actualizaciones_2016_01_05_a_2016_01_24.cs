/*
 * Applies a run of schema and data changes to a SQL Server database through the context held in
 * db, one public method per day. Each method is tagged with a DateTime attribute whose text names
 * the same day as the method name's suffix, written day/month/year. Each method builds raw T-SQL
 * and hands it to ExecuteStoreCommand, so none of it passes through the entity model. Later
 * methods depend on objects created by earlier ones, so the order matters. The schema-changing
 * methods fail if run a second time, because their tables, columns or constraints already exist.
 * The last two methods read embedded SQL scripts and run them one batch at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.EntityClient;
using System.Transactions;
using System.Xml.XPath;
using System.IO;

using System.Data.Entity;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Reflection;
namespace CalreNix
    {
    public partial class BBDD 
        {
        //Aplicar actualizaciones
        [DateTime("05/01/2016")]
        public void Actualizacion_2016_01_05()
            {
            // The table is created bare and then given its primary key, foreign keys and unique
            // constraint as separate commands, each sent in its own ExecuteStoreCommand call. The
            // constraints can only be added once the CREATE has succeeded. Idiomas and Articulos
            // must already exist with a Codigo column for the foreign keys to be accepted.
            string comando = @"CREATE TABLE dbo.Articulos_desc_idioma
							(
							Id uniqueidentifier NOT NULL,
							Fk_idioma nvarchar(10) NULL,
							Fk_articulo nvarchar(15) NULL,
							Traduccion nvarchar(100) NULL
							)  ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);


            comando=@"ALTER TABLE dbo.Articulos_desc_idioma ADD CONSTRAINT
						PK_Articulos_desc_idioma PRIMARY KEY CLUSTERED 
						(
						Id
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
					";
            db.ExecuteStoreCommand(comando);

            comando = @"ALTER TABLE dbo.Articulos_desc_idioma ADD CONSTRAINT
					FK_Articulos_desc_idioma_Idiomas FOREIGN KEY
					(
					Fk_idioma
					) REFERENCES dbo.Idiomas
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando);

            comando= @"ALTER TABLE dbo.Articulos_desc_idioma ADD CONSTRAINT
					FK_Articulos_desc_idioma_Articulo FOREIGN KEY
					(
					Fk_articulo
					) REFERENCES dbo.Articulos
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando);

            // Allows at most one translation row per article and language. SQL Server treats NULLs
            // as equal in a unique constraint, so an article can also have only one row whose
            // Fk_idioma is NULL.
            comando=@"ALTER TABLE dbo.Articulos_desc_idioma ADD CONSTRAINT
				UNIQUE_Articulos_desc_idioma UNIQUE NONCLUSTERED 
				(
				Fk_articulo,
				Fk_idioma
				) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
			";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("06/01/2016")]
        public void Actualizacion_2016_01_06()
            {
            // Adding this constraint to an existing table fails if rows already repeat a
            // (Fk_denom_origen, Fk_denom_origen_variedad) pair, so any such duplicates must be
            // removed before this runs.
            string comando = @"ALTER TABLE dbo.Denom_origen_variedad_limites ADD CONSTRAINT
						IX_Denom_origen_variedad_limites UNIQUE NONCLUSTERED 
						(
						Fk_denom_origen,
						Fk_denom_origen_variedad
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("07/01/2016")]
        public void Actualizacion_2016_01_07()
            {
            // Copies Representante1 from the matching sales invoice onto maturities whose
            // representative is NULL or empty; ISNULL(..., '') = '' matches both cases. Rows that
            // already have a representative are left alone, so running this again changes nothing.
            // Example: a 'FV' maturity with series A, number 10 and a NULL representative takes
            // Representante1 from Facturas_venta A/10.
            string comando = @"update cartera_vencimientos
            set Fk_representante=f.Representante1
            FROM cartera_vencimientos v
            INNER JOIN Facturas_venta f
            ON v.serie_documento=f.Serie
            AND v.numero_documento=f.Numero
            AND v.SerieTipoDoc='FV'
            AND ISNULL(v.Fk_representante,'')=''
            ";
            db.ExecuteStoreCommand(comando);
            // Does the same for purchase invoices: only 'FC' maturities are joined, and against
            // Fac_compra, so each maturity is matched only against the invoice table for its own
            // document type.
            comando = @"update cartera_vencimientos
            set Fk_representante=f.Representante1
            FROM cartera_vencimientos v
            INNER JOIN Fac_compra f
            ON v.serie_documento=f.Serie
            AND v.numero_documento=f.Numero
            AND v.SerieTipoDoc='FC'
            AND ISNULL(v.Fk_representante,'')=''
            ";
            db.ExecuteStoreCommand(comando);

            }
        [DateTime("08/01/2016")]
        public void Actualizacion_2016_01_08()
            {
            // ROUND with a third argument of 0 rounds rather than truncates, so 12.345 becomes
            // 12.35 instead of 12.34. Only open maturities (Cerrado = 0) are touched. Rounding an
            // already rounded value gives the same value, so repeating this is harmless.
            string comando = @"update cartera_vencimientos set importe_vencimiento=round(importe_vencimiento,2,0) where Cerrado=0";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("09/01/2016")]
        public void Actualizacion_2016_01_09()
            {
            // The new columns are nullable, so existing label rows simply get NULL in them and no
            // default is needed.
            string comando = @"ALTER TABLE dbo.Etiquetas_palets ADD
	                                    Desc_Articulo2 nvarchar(100) NULL,
	                                    Peso_teorico decimal(15, 6) NULL,
	                                    Referencia_cliente nvarchar(30) NULL";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("10/01/2016")]
        public void Actualizacion_2016_01_10()
            {
            string comando = @"ALTER TABLE dbo.Etiquetas_palets ADD
	                                    Descripcion_etiqueta nvarchar(100) NULL,
	                                    Codigo_cliente nvarchar(15) NULL,
	                                    Codigo_empresa int NULL,
	                                    Descripcion_empresa nvarchar(100) NULL,
	                                    Descripcion_articulo nvarchar(100) NULL";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("11/01/2016")]
        public void Actualizacion_2016_01_11()
            {
            // Every data column is NOT NULL, so each article-person reference row must supply the
            // person, the article, the reference and its description.
            string comando = @"CREATE TABLE dbo.Articulos_referencia_persona
							(
							Id uniqueidentifier NOT NULL,
							Fk_persona nvarchar(15) NOT NULL,
							Fk_articulo nvarchar(15) NOT NULL,
							Ref_articulo_persona nvarchar(30) NOT NULL,
							Desc_ref_articulo_persona nvarchar(100) NOT NULL
							)  ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);

            comando = @"ALTER TABLE dbo.Articulos_referencia_persona ADD CONSTRAINT
						PK_Articulos_referencia_persona PRIMARY KEY CLUSTERED 
						(
						Id
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);

            // Limits each article to one reference row per person, separately from the Id primary
            // key.
            comando = @"ALTER TABLE dbo.Articulos_referencia_persona ADD CONSTRAINT
						UNIQUE_Articulos_referencia_persona UNIQUE NONCLUSTERED 
						(
						Fk_articulo,
						Fk_persona
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);

            comando = @"ALTER TABLE dbo.Articulos_referencia_persona ADD CONSTRAINT
						FK_Articulos_referencia_persona_Articulos FOREIGN KEY
						(
						Fk_articulo
						) REFERENCES dbo.Articulos
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando);


            comando = @"ALTER TABLE dbo.Articulos_referencia_persona ADD CONSTRAINT
						FK_Articulos_referencia_persona_Persona FOREIGN KEY
						(
						Fk_persona
						) REFERENCES dbo.Personas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando);
            }

        [DateTime("12/01/2016")]
        public void Actualizacion_2016_01_12()
            {
            // The three audit columns are nullable, so existing tariff rows keep working and start
            // with NULL in them.
            string comando = @"ALTER TABLE dbo.Tarifas_articulo_persona ADD
	                                    Usuario nvarchar(30) NULL,
	                                    Fecha_actualizacion date NULL,
	                                    Num_actualizacion int NULL";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("13/01/2016")]
        public void Actualizacion_2016_01_13()
            {
            // SQL Server rejects adding a NOT NULL column to a table that already has rows unless
            // a default is given. DEFAULT(0) lets the column be added and fills existing rows with
            // 0.
            string comando = @"ALTER TABLE dbo.Param_analisis_seccion ADD
	                                    Obligatorio_liquidacion BIT NOT NULL DEFAULT(0),
	                                    Valor_por_defecto nvarchar(50) NULL";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("14/01/2016")]
        public void Actualizacion_2016_01_14()
            {
            // Unlike the other methods, the table and all of its constraints are sent as one
            // semicolon-separated batch in a single call. The Expediente, Expediente_tarea and
            // Expediente_accion tables must already exist with an Id key.
            string comando = @"
						CREATE TABLE dbo.Expediente_no_conformidad
							(
							Id uniqueidentifier NOT NULL,
							Numero int NOT NULL,
							Fk_expediente uniqueidentifier NULL,
							Fk_expediente_tarea bigint NULL,
							Fk_expediente_accion bigint NULL,
							Fecha_creacion datetime NOT NULL,
							Tipo_no_conformidad int NOT NULL,
							Descripcion text NOT NULL,
							Observaciones text NULL,
							Observaciones_internas text NULL,
							Accion_correctora text NULL,
							Respuesta_accion_correctora text NULL,
							Fecha_limite_aplicacion datetime NULL,
							Fecha_cierre_accion_correctora datetime NULL
							)  ON [PRIMARY]
								TEXTIMAGE_ON [PRIMARY];
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							PK_Expediente_no_conformidad PRIMARY KEY CLUSTERED 
							(
							Id
							) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							FK_Expediente_no_conformidad_Expediente FOREIGN KEY
							(
							Fk_expediente
							) REFERENCES dbo.Expediente
							(
							Id
							) ON UPDATE  NO ACTION 
								ON DELETE  NO ACTION;
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							FK_Expediente_no_conformidad_Expediente_tarea FOREIGN KEY
							(
							Fk_expediente_tarea
							) REFERENCES dbo.Expediente_tarea
							(
							Id
							) ON UPDATE  NO ACTION 
								ON DELETE  NO ACTION;
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							FK_Expediente_no_conformidad_Expediente_accion FOREIGN KEY
							(
							Fk_expediente_accion
							) REFERENCES dbo.Expediente_accion
							(
							Id
							) ON UPDATE  NO ACTION 
								ON DELETE  NO ACTION;
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							UNIQUE_Expediente_no_conformidad UNIQUE NONCLUSTERED 
							(
							Numero,
							Fk_expediente
							) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						";
            db.ExecuteStoreCommand(comando);


            }
        [DateTime("15/01/2016")]
        public void Actualizacion_2016_01_15()
            {
            // This is a fifth group of columns added to Etiquetas_palets in this series. Each ADD
            // fails if the column already exists, so none of these methods can be repeated.
            string comando = @"ALTER TABLE dbo.Etiquetas_palets ADD	Descripcion_cliente nvarchar(200) NULL";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("16/01/2016")]
        public void Actualizacion_2016_01_16()
            {
            // The primary key is declared inline, so Codigo is the key from the moment the table
            // exists.
            string comando = @"CREATE TABLE [dbo].[Empresas](
	        [Codigo] [int] NOT NULL,
	        [Descripcion] [nvarchar](100) NOT NULL,
	        [Via_publica] [nvarchar](5) NULL,
	        [Direccion] [nvarchar](50) NULL,
	        [Numero] [nvarchar](10) NULL,
	        [Puerta] [nvarchar](10) NULL,
	        [Codigo_municipio] [uniqueidentifier] NULL,
	        [Municipio] [nvarchar](100) NULL,
	        [Codigo_postal] [nvarchar](10) NULL,
	        [Codigo_comarca] [nvarchar](4) NULL,
	        [Comarca] [nvarchar](100) NULL,
	        [Codigo_provincia] [nvarchar](4) NULL,
	        [Provincia] [nvarchar](100) NULL,
	        [Codigo_pais] [smallint] NULL,
	        [Pais] [nvarchar](100) NULL,
	        [Telefono_1] [nvarchar](20) NULL,
	        [Telefono_2] [nvarchar](20) NULL,
	        [Movil] [nvarchar](20) NULL,
	        [Fax] [nvarchar](20) NULL,
	        [Email1] [nvarchar](100) NULL,
	        [Email2] [nvarchar](100) NULL,
	        [Piso] [nvarchar](10) NULL,
         CONSTRAINT [PK_Empresas] PRIMARY KEY CLUSTERED 
        (
	        [Codigo] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);


            // WITH CHECK checks existing rows against the key and marks the constraint as trusted;
            // the new table is empty, so the check cannot fail here. The CHECK CONSTRAINT
            // statement that follows enables the constraint, which a WITH CHECK add has already
            // done. The same pair is repeated for each lookup table below.
            comando = @"ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_comarcas] FOREIGN KEY([Codigo_comarca]) REFERENCES [dbo].[Comarcas] ([Codigo])";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_comarcas]";
            db.ExecuteStoreCommand(comando);

            comando = @"ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_Municipios] FOREIGN KEY([Codigo_municipio]) REFERENCES [dbo].[Municipios] ([Id])";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_Municipios]";
            db.ExecuteStoreCommand(comando);

            // Codigo_pais is a smallint, matching the Id_isonum column it references in Paises
            // rather than a Codigo column.
            comando = @"ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_paises] FOREIGN KEY([Codigo_pais]) REFERENCES [dbo].[Paises] ([Id_isonum])";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_paises]";
            db.ExecuteStoreCommand(comando);

            comando = @"ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_provincias] FOREIGN KEY([Codigo_provincia]) REFERENCES [dbo].[Provincias] ([Codigo])";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_provincias]";
            db.ExecuteStoreCommand(comando);

            comando = @"ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_vias_publicas] FOREIGN KEY([Via_publica]) REFERENCES [dbo].[vias_publicas] ([Codigo])";
            db.ExecuteStoreCommand(comando);
            comando = @"ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_vias_publicas]";
            db.ExecuteStoreCommand(comando);


            }
        [DateTime("17/01/2016")]
        public void Actualizacion_2016_01_17()
            {
            // As with the other NOT NULL columns in this series, DEFAULT(0) is what lets the
            // column be added to a table that already has rows; every existing article gets 0.
            string comando = @"ALTER TABLE dbo.Articulos ADD Articulo_deposito BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("18/01/2016")]
        public void Actualizacion_2016_01_18()
            {
            // Existing barcodes all receive type 0 through the default.
            string comando = @"ALTER TABLE dbo.Articulos_codigos_barras ADD Tipo_codigo tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("19/01/2016")]
        public void Actualizacion_2016_01_19()
            {
            // The column is created at length 14 here and widened in the next method, so that
            // method needs this one to have run first.
            string comando = @"ALTER TABLE dbo.Etiquetas_palets ADD	Gtin14 nvarchar(14) NULL";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("20/01/2016")]
        public void Actualizacion_2016_01_20()
            {
            // Widening from 14 to 50 keeps every stored value and keeps the column nullable. It
            // fails if Gtin14 does not exist yet.
            string comando = @"ALTER TABLE dbo.Etiquetas_palets ALTER COLUMN Gtin14 nvarchar(50) NULL";
            db.ExecuteStoreCommand(comando);
            }
        [DateTime("21/01/2016")]
        public void Actualizacion_2016_01_21()
            {
            // Existing groups get 0 through the default, so they keep their current behaviour
            // until the flag is set.
            string comando = @"ALTER TABLE dbo.Articulos_grupos ADD No_mostrar_en_abc bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(comando);
            }

        [DateTime("22/01/2016")]
        public void Actualizacion_2016_01_22()
            {
            // The foreign key added below points at Expediente_no_conformidad, so the method that
            // creates that table must have run before this one.
            string comando = (@"CREATE TABLE dbo.Expediente_no_conformidad_accion_correctora
							(
							Id uniqueidentifier NOT NULL,
							Propuesta text NOT NULL,
							Respuesta text NULL,
							Aceptada bit NULL,
							Fecha_propuesta datetime NULL,
							Fecha_respuesta datetime NULL,
							Fk_expediente_no_conformidad uniqueidentifier NOT NULL
							)  ON [PRIMARY]
							 TEXTIMAGE_ON [PRIMARY]");
            db.ExecuteStoreCommand(comando);

            // Aceptada is nullable, so this default only applies when an insert leaves the column
            // out; an explicit NULL is still stored as NULL.
            comando = (@"ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD CONSTRAINT
						DF_Expediente_no_conformidad_accion_correctora_Aceptada DEFAULT 0 FOR Aceptada");
            db.ExecuteStoreCommand(comando);

            comando = (@"ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD CONSTRAINT
						FK_Expediente_no_conformidad_accion_correctora_Expediente_no_conformidad FOREIGN KEY
						(
						Fk_expediente_no_conformidad
						) REFERENCES dbo.Expediente_no_conformidad
						(
						Id
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ");
            db.ExecuteStoreCommand(comando);

            comando = (@"ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD CONSTRAINT
						PK_Expediente_no_conformidad_accion_correctora PRIMARY KEY CLUSTERED 
						(
						Id
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
					");
            db.ExecuteStoreCommand(comando);


            }
        [DateTime("23/01/2016")]
        public void Actualizacion_2016_01_23()
            {
            // Runs a script embedded in the assembly. GetManifestResourceStream returns null for a
            // name it cannot find, and the StreamReader constructor then throws
            // ArgumentNullException, so the resource name must match exactly.
            Assembly _assembly = Assembly.GetExecutingAssembly();
            StreamReader _textStreamReader = new StreamReader(_assembly.GetManifestResourceStream("CalreNix.Scripts.Script_indices.sql"));
            string Consulta = _textStreamReader.ReadToEnd();
            Consulta = QuitaEspaciosFinal(Consulta);
            // GO is a batch separator understood by SQL tools, not a T-SQL statement, so the text
            // is cut at it and each piece is sent on its own. Only GO followed by CRLF acts as a
            // separator. Example: "A\r\nGO\r\nB\r\nGO\r\n" gives "A\r\n" and "B\r\n"; the empty
            // piece after the last GO is dropped by RemoveEmptyEntries.
            List<String> Listado = Consulta.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList<String>();
            foreach (string comando in Listado)
                {
                // Batches run in the order they appear in the script, so a statement can rely on
                // objects created by any batch before it.
                db.ExecuteStoreCommand(comando);
                }
            _textStreamReader.Close();
            _textStreamReader.Dispose();

            }
        [DateTime("24/01/2016")]
        public void Actualizacion_2016_01_24()
            {
            Assembly _assembly = Assembly.GetExecutingAssembly();
            // Follows the same steps as the previous method for a second embedded script, so the
            // same resource-name and GO-plus-CRLF rules apply.
            StreamReader _textStreamReader = new StreamReader(_assembly.GetManifestResourceStream("CalreNix.Scripts.Script_indices2.sql"));
            string Consulta = _textStreamReader.ReadToEnd();
            Consulta = QuitaEspaciosFinal(Consulta);
            List<String> Listado = Consulta.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList<String>();
            foreach (string comando in Listado)
                {
                // Each batch becomes one ExecuteStoreCommand call. An exception from any batch
                // stops the loop, so the batches after it are not run.
                db.ExecuteStoreCommand(comando);
                }
            _textStreamReader.Close();
            _textStreamReader.Dispose();

            }


        }
    }

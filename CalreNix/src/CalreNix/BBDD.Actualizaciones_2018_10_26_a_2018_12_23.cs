/*
 * Applies a series of schema and data changes to a SQL Server database, one public method per
 * step, each tagged with a DateTimeAttribute that takes a day/month/year string. Every step passes
 * raw T-SQL to db.ExecuteStoreCommand, which runs the text directly against the database without
 * going through entity mapping. Several steps depend on earlier ones, so the dependent steps must
 * run in the order listed. The Safata series column is filled with 'DD' before a 'DD' row and a
 * foreign key to Series_safata are added, and a Safata-to-Alb_liq constraint is dropped in one
 * step and rebuilt with cascade rules in the next. None of the steps tests whether its change is
 * already present, so a step run a second time would typically fail on an existing column or
 * constraint.
 */
using System.Data.Entity;
using System;

namespace  CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("26/10/2018")]
        public void Actualizacion_2018_10_26()
        {
            // Dropping and re-adding the column discards every stored value, so afterwards each
            // Parametros row holds NULL in Inicio_horario_nocturno. The column is now time(7),
            // which keeps seconds to seven decimal places: 22:00 reads back as 22:00:00.0000000.
            // The DROP fails if the column is absent, so this step expects it to exist.
            string sql = "ALTER TABLE Parametros DROP COLUMN Inicio_horario_nocturno";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Parametros  ADD Inicio_horario_nocturno time(7)  NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("27/10/2018")]
        public void Actualizacion_2018_10_27()
        {
            // A single ALTER adds all four nvarchar(40) columns. If any of the names already
            // exists, SQL Server rejects the whole statement and none of the four is added.
            string sql = "ALTER TABLE Parametros  ADD Op_lanz_firma_1 nvarchar(40) NULL,Op_lanz_firma_2 nvarchar(40) NULL,Op_lanz_firma_3 nvarchar(40) NULL,Op_lanz_firma_4 nvarchar(40) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("28/10/2018")]
        public void Actualizacion_2018_10_28()
        {
            // The column is nullable time(7), like Inicio_horario_nocturno after
            // Actualizacion_2018_10_26, so existing rows start with NULL here.
            string sql = "ALTER TABLE Parametros  ADD Fin_horario_nocturno time(7)  NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("29/10/2018")]
        public void Actualizacion_2018_10_29()
        {
            // The old column is dropped and a column spelled Margen_inferior_horas_extras is added
            // in its place. No values are copied across, so every Departamentos row ends with NULL
            // in the new int column.
            string sql = "ALTER TABLE Departamentos DROP COLUMN Marge_inferior_horas_extras";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Departamentos ADD
                                    Margen_inferior_horas_extras int NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("30/10/2018")]
        public void Actualizacion_2018_10_30()
        {
            // The flag is added as a nullable BIT, so existing Parametros rows read NULL rather
            // than 0 until something writes it.
            string sql = "ALTER TABLE Parametros ADD Mostrar_negativos_en_f12 BIT NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("02/11/2018")]
        public void Actualizacion_2018_11_02()
        {
            // decimal(15,6) keeps six digits after the point and nine before it, so
            // 123456789.123456 fits but 1000000000 does not.
            string sql = "ALTER TABLE Op_control_pesos_cabecera ADD Limite_inferior decimal(15,6) NULL,Limite_superior decimal(15,6) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("03/11/2018")]
        public void Actualizacion_2018_11_03()
        {
            string sql = "ALTER TABLE Articulos ADD Imprimir_lote_fac_simpl BIT NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("04/11/2018")]
        public void Actualizacion_2018_11_04()
        {
            // The column and its foreign key go in one batch separated by a semicolon. The new
            // column is NULL in every existing row, so the constraint's check of current data
            // cannot fail. Afterwards any non-NULL value must match a Personas.Codigo, and NO
            // ACTION makes deleting or re-keying a referenced person fail while a line still
            // points at it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas ADD
	            Fk_persona_tercero nvarchar(15) NULL;
                ALTER TABLE dbo.Alb_compra_lineas ADD CONSTRAINT
	            FK_Alb_compra_lineas_Personas FOREIGN KEY
	            (
	            Fk_persona_tercero
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ");
        }

        [DateTimeAttribute("05/11/2018")]
        public void Actualizacion_2018_11_05()
        {
            // Serie is added as nullable so the column can be added to a table that already has
            // rows. The three commands that follow make it mandatory.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Safata ADD
    Serie nvarchar(4) NULL,
    Fk_campaña int NULL,
    Usuario_creacion nvarchar(30) NULL,
	Usuario_modificacion nvarchar(30) NULL,
	Fecha_creacion datetime NULL,
    Fecha_modificacion datetime NULL");

            // Fk_campaña was just added and is NULL everywhere, so the constraint validates
            // without touching any data.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Safata ADD CONSTRAINT
    FK_Safata_Campañas FOREIGN KEY
    (Fk_campaña) REFERENCES dbo.Campañas (Codigo) 
    ON UPDATE  NO ACTION
     ON DELETE  NO ACTION");

            // Fills the new series on existing rows. ISNULL maps NULL to '', so both NULL and
            // empty strings match; for example, a row with Serie NULL becomes 'DD'. This must come
            // before the NOT NULL change, which SQL Server refuses while any NULL remains.
            db.ExecuteStoreCommand("UPDATE dbo.Safata SET Serie='DD' WHERE ISNULL(Serie,'')=''");

            // After this every Safata row carries a series, which the unique index and the
            // Series_safata foreign key added in the next two steps rely on.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Safata ALTER COLUMN Serie nvarchar(4) NOT NULL");

        }

        [DateTimeAttribute("06/11/2018")]
        public void Actualizacion_2018_11_06()
        {
            // The index is built over existing data, so creation fails if two rows already share
            // Serie, Safata and Vector. Because every old row is now in series 'DD', two rows with
            // the same Safata and Vector values would block it. IGNORE_DUP_KEY = OFF makes a later
            // duplicate insert raise an error instead of being silently skipped.
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX IX_Safata ON dbo.Safata
            (Serie, Safata, Vector) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");

        }

        [DateTimeAttribute("07/11/2018")]
        public void Actualizacion_2018_11_07()
        {
            // Serie is the clustered primary key, so each series code appears only once.
            // Descripcion, Ultimo_numero and Cerrada are nullable.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Series_safata](
        	[Serie] [nvarchar](4) NOT NULL,
        	[Descripcion] [nvarchar](100) NULL,
        	[Ultimo_numero] [bigint] NULL,
        	[Cerrada] [bit] NULL,
         CONSTRAINT [PK_Series_safata] PRIMARY KEY CLUSTERED 
        (
        	[Serie] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]");

            // The 'DD' row must exist before the foreign key below. That constraint checks the
            // existing Safata rows, and all of them were set to 'DD' in Actualizacion_2018_11_05,
            // so without this row the ALTER fails. Ultimo_numero and Cerrada start at 0.
            db.ExecuteStoreCommand("INSERT INTO[dbo].[Series_safata] ([Serie],[Descripcion],[Ultimo_numero],[Cerrada]) VALUES ('DD','DEFECTO',0,0)");

            // From here on a Safata row can only name a series present in Series_safata. NO ACTION
            // blocks deleting or re-keying a series that is still in use.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Safata ADD CONSTRAINT
            FK_Safata_Series_safata FOREIGN KEY
            (
            Serie

            ) REFERENCES dbo.Series_safata
            (
            Serie
            ) ON UPDATE  NO ACTION
             ON DELETE  NO ACTION");

        }

        [DateTimeAttribute("08/11/2018")]
        public void Actualizacion_2018_11_08()
        {
            // All six columns are added in one nullable batch, so existing Maquinas rows read NULL
            // for each of them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD
                                    Enviar_peticion_peso bit NULL,
	                                Texto_peticion_peso nvarchar(100) NULL,
	                                Codigo_programacion_especifica nvarchar(20) NULL,
                                    Sistema_inicio_y_fin BIT NULL,
                                    Texto_peticion_inicio nvarchar(100) NULL,
                                    Texto_peticion_fin nvarchar(100) NULL
                                    ");
        }

        [DateTimeAttribute("09/11/2018")]
        public void Actualizacion_2018_11_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                    Permitir_generar_pesadas_directas BIT NULL
                                    ");
        }

        [DateTimeAttribute("10/11/2018")]
        public void Actualizacion_2018_11_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD
                                    Fecha_baja Datetime NULL
                                    ");
        }

        [DateTimeAttribute("11/11/2018")]
        public void Actualizacion_2018_11_11()
        {
            // The fresh column is NULL in all rows, so the constraint to Perfiles_jornadas.Id
            // validates at once. Its nvarchar(10) type has to be compatible with Id for SQL Server
            // to accept the constraint.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD Fk_perfil_calculo nvarchar(10) NULL;
                                        ALTER TABLE dbo.Fichajes ADD CONSTRAINT
                                            FK_Fichajes_Perfiles_jornadas FOREIGN KEY
                                            (
                                            Fk_perfil_calculo

                                            ) REFERENCES dbo.Perfiles_jornadas
                                            (
                                            Id

                                            ) ON UPDATE  NO ACTION

                                             ON DELETE  NO ACTION
                                        ");
        }

        [DateTimeAttribute("12/11/2018")]
        public void Actualizacion_2018_11_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                    Ops_no_borrar_lotes_mat_prima_enos BIT NULL
                                    ");
        }

        [DateTimeAttribute("13/11/2018")]
        public void Actualizacion_2018_11_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD
                                    Codigo_autorizacion_eco nvarchar(15) NULL,
                                    CCPAE nvarchar(20) NULL
                                    ");
        }

        [DateTimeAttribute("14/11/2018")]
        public void Actualizacion_2018_11_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.PArametros ADD
                                    Permitir_pesos_sin_ops BIT NULL
                                    ");
        }

        [DateTimeAttribute("15/11/2018")]
        public void Actualizacion_2018_11_15()
        {

        }

        [DateTimeAttribute("16/11/2018")]
        public void Actualizacion_2018_11_16()
        {
            // Rebuilds Personas_grupos with the four listed columns by copying into
            // Tmp_Personas_grupos, dropping the original and renaming the copy. The copy runs only
            // when the old table has rows, and it holds an exclusive table lock. The four foreign
            // keys referencing Personas_grupos are dropped first because DROP TABLE is refused
            // while any exist. They are re-created after the primary key, which also fails if the
            // copied Codigo values repeat.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Tmp_Personas_grupos
	(
	Codigo int NOT NULL,
	Descripcion nvarchar(100) NULL,
	Notas nvarchar(500) NULL,
	Resumen_tpv bit NULL
	)  ON [PRIMARY]
;
IF EXISTS(SELECT * FROM dbo.Personas_grupos)
	 EXEC('INSERT INTO dbo.Tmp_Personas_grupos (Codigo, Descripcion, Notas, Resumen_tpv)
		SELECT Codigo, Descripcion, Notas, Resumen_tpv FROM dbo.Personas_grupos WITH (HOLDLOCK TABLOCKX)')
;
ALTER TABLE dbo.Personas_agrupaciones
	DROP CONSTRAINT FK_Personas_agrupaciones_Personas_grupos
;
ALTER TABLE dbo.Proyecto
	DROP CONSTRAINT FK_Proyecto_Personas_grupos
;
ALTER TABLE dbo.Personas_grupos_escandallo
	DROP CONSTRAINT FK_Personas_grupos_escandallo_Personas_grupos
;
ALTER TABLE dbo.Personas_grupos_escandallo
	DROP CONSTRAINT FK_Personas_grupos_escandallo_Personas_grupos1
;
DROP TABLE dbo.Personas_grupos
;
EXECUTE sp_rename N'dbo.Tmp_Personas_grupos', N'Personas_grupos', 'OBJECT' 
;
ALTER TABLE dbo.Personas_grupos ADD CONSTRAINT
	PK_Grupo PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

;
ALTER TABLE dbo.Personas_grupos_escandallo ADD CONSTRAINT
	FK_Personas_grupos_escandallo_Personas_grupos FOREIGN KEY
	(
	Codigo_padre
	) REFERENCES dbo.Personas_grupos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Personas_grupos_escandallo ADD CONSTRAINT
	FK_Personas_grupos_escandallo_Personas_grupos1 FOREIGN KEY
	(
	Codigo_hijo
	) REFERENCES dbo.Personas_grupos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Personas_grupos_escandallo SET (LOCK_ESCALATION = TABLE)
;
ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	FK_Proyecto_Personas_grupos FOREIGN KEY
	(
	Fk_grupo_persona
	) REFERENCES dbo.Personas_grupos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Personas_agrupaciones ADD CONSTRAINT
	FK_Personas_agrupaciones_Personas_grupos FOREIGN KEY
	(
	Codigo_grupo
	) REFERENCES dbo.Personas_grupos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
                ");

        }

        [DateTimeAttribute("17/11/2018")]
        public void Actualizacion_2018_11_17()
        {
            // This tinyint column on Maquinas is dropped again by Actualizacion_2018_11_19.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Terminal_anviz tinyint NULL");
            // The "\t" in this regular string becomes a tab, which SQL treats as whitespace.
            // decimal(7, 4) stores values up to 999.9999.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Safata ADD\tHumedad decimal(7, 4) NULL");
        }

        [DateTimeAttribute("18/11/2018")]
        public void Actualizacion_2018_11_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Numero_terminal int NULL");
        }

        [DateTimeAttribute("19/11/2018")]
        public void Actualizacion_2018_11_19()
        {
            // Removes the column added in Actualizacion_2018_11_17, and any values stored in it
            // are lost. The command fails if that step has not run.
            db.ExecuteStoreCommand(@"ALTER TABLE Maquinas DROP COLUMN Terminal_anviz");
        }

        [DateTimeAttribute("20/11/2018")]
        public void Actualizacion_2018_11_20()
        {
        }

        [DateTimeAttribute("21/11/2018")]
        public void Actualizacion_2018_11_21()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Safata bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Safata bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Ultima_etiqueta_safata bigint NULL");
            // Rendiment_industrial is decimal(7, 6), with six of its seven digits after the point,
            // so values run up to 9.999999. For example, 0.875 is stored as 0.875000, while 10 is
            // rejected. Id is an identity starting at 1 and stepping by 1, and both date bounds
            // are required.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Rendimientos_industriales](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[Fk_persona] [nvarchar](15) NOT NULL,
	[Desde_data] [date] NOT NULL,
	[Fins_data] [date] NOT NULL,
	[Rendiment_industrial] [decimal](7, 6) NOT NULL,
    CONSTRAINT [PK_Rendimientos_industriales_1] PRIMARY KEY CLUSTERED 
    ([Id] ASC)
    WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]");
            // The table was just created and is empty, so the constraint validates trivially.
            // Afterwards every Fk_persona must exist in Personas.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Rendimientos_industriales ADD CONSTRAINT
    FK_Rendimientos_industriales_Personas FOREIGN KEY
    (Fk_persona) REFERENCES dbo.Personas (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION");

        }

        [DateTimeAttribute("22/11/2018")]
        public void Actualizacion_2018_11_22()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Numero_EMCS nvarchar(30) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra ADD\tNumero_EMCS nvarchar(30) NULL");
        }

        [DateTimeAttribute("23/11/2018")]
        public void Actualizacion_2018_11_23()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Precintos nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD\tContenedores nvarchar(100) NULL");
        }

        [DateTimeAttribute("24/11/2018")]
        public void Actualizacion_2018_11_24()
        {
            // Creates the access history table, its key and its link to Documentacion in one
            // batch, then adds two columns to Documentacion. Id is a uniqueidentifier primary key
            // with no default here, so every insert must supply its own value. Fk_documentacion is
            // nullable, and NO ACTION refuses to delete a Documentacion row that still has history
            // rows.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Documentacion_hist_accesos
                                    (
                                    Fk_documentacion bigint NULL,
                                    Id uniqueidentifier NOT NULL,
                                    Usuario nvarchar(30) NULL,
                                    Fecha_hora datetime NULL,
                                    Nombre_equipo nvarchar(50) NULL
                                    )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Documentacion_hist_accesos ADD CONSTRAINT
                                    PK_Documentacion_hist_accesos PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                ;
                                ALTER TABLE dbo.Documentacion_hist_accesos ADD CONSTRAINT
                                    FK_Documentacion_hist_accesos_Documentacion FOREIGN KEY
                                    (
                                    Fk_documentacion

                                    ) REFERENCES dbo.Documentacion
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                    ;
                                    ALTER TABLE dbo.Documentacion ADD
	                                    Notas nvarchar(300) NULL,
	                                    Usuario_subida nvarchar(30) NULL
                                    ");
        }

        [DateTimeAttribute("25/11/2018")]
        public void Actualizacion_2018_11_25()
        {
        }

        [DateTimeAttribute("26/11/2018")]
        public void Actualizacion_2018_11_26()
        {
        }

        [DateTimeAttribute("27/11/2018")]
        public void Actualizacion_2018_11_27()
        {
        }

        [DateTimeAttribute("28/11/2018")]
        public void Actualizacion_2018_11_28()
        {
            // Pc_amortizacion as decimal(5, 2) holds values up to 999.99, for example 12.50.
            // Base_amortizacion keeps two decimals with eighteen digits before the point.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movs_inmovilizado ADD
                                    Base_amortizacion decimal(20, 2) NULL,
	                                Pc_amortizacion decimal(5, 2) NULL");

        }

        [DateTimeAttribute("29/11/2018")]
        public void Actualizacion_2018_11_29()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Serie_safata nvarchar(4) NULL");
            // Backfills the series only on rows that already reference a Safata. ISNULL turns NULL
            // into '', so rows whose Safata is NULL or empty keep Serie_safata NULL, while any row
            // with a non-empty Safata gets 'DD', the series that Actualizacion_2018_11_05 gave to
            // existing Safata rows.
            db.ExecuteStoreCommand(@"UPDATE dbo.Alb_liq SET Serie_safata='DD' WHERE ISNULL(Safata,'')<>''");
        }

        [DateTimeAttribute("30/11/2018")]
        public void Actualizacion_2018_11_30()
        {
            // ALTER COLUMN restates both type and nullability, so each of the five columns ends up
            // as a nullable datetime. Every existing value must convert to datetime, or the batch
            // stops with an error.
            db.ExecuteStoreCommand(@"ALTER TABLE Activos ALTER COLUMN Fecha_doc Datetime NULL;
                                     ALTER TABLE Activos ALTER COLUMN Fecha_compra Datetime NULL;
                                    ALTER TABLE Activos ALTER COLUMN Fecha_alta Datetime NULL;
                                    ALTER TABLE Activos ALTER COLUMN Fecha_baja Datetime NULL;
                                    ALTER TABLE Activos ALTER COLUMN Fecha_ultima_amort Datetime NULL;");
        }

        [DateTimeAttribute("01/12/2018")]
        public void Actualizacion_2018_12_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Bascula BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Bascula BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Bascula BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD [Tipo_doc_asociado] [nvarchar](4) NULL,
                                    [Serie_doc_asociado][nvarchar](4) NULL,
                                    [Numero_doc_asociado][bigint] NULL");

        }


        [DateTimeAttribute("02/12/2018")]
        public void Actualizacion_2018_12_02()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Safata_no_control_e bit NULL");

        }

        [DateTimeAttribute("03/12/2018")]
        public void Actualizacion_2018_12_03()
        {
            // No NULL or NOT NULL is given, so the column's nullability follows the session
            // default. The column is added before the constraint because the constraint names it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Fk_articulo_referencia_coste nvarchar(15)");
            // This is a self-reference: an article may point at another article's Codigo. The new
            // column is still empty, so validation passes, and NO ACTION blocks deleting an
            // article that others point at.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                FK_Articulos_Fk_articulo_referencia_coste FOREIGN KEY
	                                (
	                                Fk_articulo_referencia_coste
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

        }

        [DateTimeAttribute("04/12/2018")]
        public void Actualizacion_2018_12_04()
        {
        }

        [DateTimeAttribute("05/12/2018")]
        public void Actualizacion_2018_12_05()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD Letra_inicio_lote_automatico nvarchar(1) NULL");

        }

        [DateTimeAttribute("06/12/2018")]
        public void Actualizacion_2018_12_06()
        {
            // Decimal(5,2) allows values up to 999.99 with two decimals.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Incid_marcajes_pc_dif_listado Decimal(5,2) NULL");

        }

        [DateTimeAttribute("07/12/2018")]
        public void Actualizacion_2018_12_07()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas_lotes ADD Obs_lote nvarchar(200) NULL");

        }

        [DateTimeAttribute("08/12/2018")]
        public void Actualizacion_2018_12_08()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fecha_cyc_ult_modif datetime NULL");

        }

        [DateTimeAttribute("09/12/2018")]
        public void Actualizacion_2018_12_09()
        {
        }

        [DateTimeAttribute("10/12/2018")]
        public void Actualizacion_2018_12_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta_lineas ADD Id_validacion1 nvarchar(15) NULL,Id_validacion2 nvarchar(15) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta  ADD SerieTipoDoc_link nvarchar(4) NULL,Serie_link nvarchar(4) NULL,Numero_link bigint NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE Series_facturas_venta ADD No_sumar_a_vencimientos_pendientes BIT NULL");

        }

        [DateTimeAttribute("11/12/2018")]
        public void Actualizacion_2018_12_11()
        {
            // Removes the existing link from Safata to Alb_liq so the next step can re-create it
            // under the same name with different rules. The command fails if no constraint with
            // that name exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Safata DROP CONSTRAINT FK_Safata_Alb_liq");
        }

        [DateTimeAttribute("12/12/2018")]
        public void Actualizacion_2018_12_12()
        {
            // Re-created with cascade rules. If an Alb_liq row's Serie or Numero changes, the
            // matching Safata rows take the new values; for example, renumbering A/5 to A/6 moves
            // its Safata rows to A/6. Deleting the note sets Serie_albaran and Numero_albaran to
            // NULL instead of blocking, which requires both columns to accept NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Safata ADD CONSTRAINT
	FK_Safata_Alb_liq FOREIGN KEY
	(
	Serie_albaran,
	Numero_albaran
	) REFERENCES dbo.Alb_liq
	(
	Serie,
	Numero
	) ON UPDATE  CASCADE 
	 ON DELETE  SET NULL");
        }

        [DateTimeAttribute("13/12/2018")]
        public void Actualizacion_2018_12_13()
        {
        }

        [DateTimeAttribute("14/12/2018")]
        public void Actualizacion_2018_12_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta ADD Fk_campana int NULL");

        }

        [DateTimeAttribute("15/12/2018")]
        public void Actualizacion_2018_12_15()
        {
            // Existing values are converted to decimal(12,4), which keeps four decimals and eight
            // digits before the point. A stored value of 100000000 or more would not fit, and the
            // statement would error.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos  ALTER COLUMN Capacidad decimal(12,4)   NULL");

        }

        [DateTimeAttribute("16/12/2018")]
        public void Actualizacion_2018_12_16()
        {
            // smallint holds values from -32768 to 32767.
            db.ExecuteStoreCommand(@"ALTER TABLE Operarios  ADD Grupo_cotizacion smallint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Almacenes  ADD  No_incluir_calculos_planificacion BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Almacenes  ADD  No_fifo_ops BIT NULL");

        }

        [DateTimeAttribute("17/12/2018")]
        public void Actualizacion_2018_12_17()
        {
            // Adds a fixed row with Codigo 4. Running it again either duplicates the row or is
            // rejected, depending on the keys defined on Tipos_liquidacion.
            db.ExecuteStoreCommand(@"INSERT INTO Tipos_liquidacion(Codigo,Descripcion) VALUES(4,'Maquila')");

        }

        [DateTimeAttribute("18/12/2018")]
        public void Actualizacion_2018_12_18()
        {
            // Drops and re-creates the two foreign keys to Facturas_simpl_cabecera, keeping their
            // names but switching both to CASCADE. Deleting a header now deletes its rows in both
            // child tables, and changing its Serie or Numero rewrites them there. Each drop must
            // come before its add because a constraint name can exist only once.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_formas_pago
	                                DROP CONSTRAINT FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera;
                                ALTER TABLE dbo.Facturas_simpl_ivas
	                                DROP CONSTRAINT FK_Facturas_simpl_ivas_Facturas_simpl_cabecera;
                                ALTER TABLE dbo.Facturas_simpl_formas_pago ADD CONSTRAINT
	                                FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera FOREIGN KEY
	                                (
	                                Serie,
	                                Numero
	                                ) REFERENCES dbo.Facturas_simpl_cabecera
	                                (
	                                Serie,
	                                Numero
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE 
	                                ;
                                ;
                                ALTER TABLE dbo.Facturas_simpl_ivas ADD CONSTRAINT
	                                FK_Facturas_simpl_ivas_Facturas_simpl_cabecera FOREIGN KEY
	                                (
	                                Serie,
	                                Numero
	                                ) REFERENCES dbo.Facturas_simpl_cabecera
	                                (
	                                Serie,
	                                Numero
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE 
	
                    ");
        }

        [DateTimeAttribute("19/12/2018")]
        public void Actualizacion_2018_12_19()
        {
            // The escape sequences only insert line breaks and tabs, which SQL treats as
            // whitespace. The column is a nullable int.
            string sql = "ALTER TABLE dbo.Parametros ADD\r\n\t\t\t\t\t\tN_copias_albaran_tpv\r\n\t\t\t\t\t\tint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("20/12/2018")]
        public void Actualizacion_2018_12_20()
        {
            // Only the length and nullability of Observaciones change. If a stored value is longer
            // than 500 characters, SQL Server refuses the change rather than truncating it.
            string sql = "ALTER TABLE dbo.Ped_venta_previo ALTER COLUMN Observaciones nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Ped_compra_previo ALTER COLUMN Observaciones nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("21/12/2018")]
        public void Actualizacion_2018_12_21()
        {
            // Both counters are nullable ints, so existing calendar rows read NULL until they are
            // filled.
            string sql = @"ALTER TABLE dbo.Calendarios_operarios ADD
	                            Horas_laborables_teoricas int NULL,
	                            Horas_vacaciones_teoricas int NULL";
            db.ExecuteStoreCommand(sql);

        }

        [DateTimeAttribute("22/12/2018")]
        public void Actualizacion_2018_12_22()
        {
            string sql = @"ALTER TABLE dbo.Alb_compra ADD
	                            Fecha_alb_proveedor datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("23/12/2018")]
        public void Actualizacion_2018_12_23()
        {
        }

    }

}

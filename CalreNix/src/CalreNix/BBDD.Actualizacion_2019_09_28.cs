/*
 * Builds three tables in dependency order: Series_liquidaciones_terceros first, then
 * Liquidaciones_terceros, whose Serie must name an existing series, then
 * Liquidaciones_terceros_lineas, whose (Serie, Numero) points at a header row. Each
 * ExecuteStoreCommand call carries one CREATE TABLE followed by its primary key and foreign keys,
 * separated by semicolons. Each later call relies on tables made by earlier calls, so reordering
 * the three calls makes the foreign key statements fail because the referenced table does not
 * exist yet.
 */
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("28/09/2019")]
        public void Actualizacion28_09_2019()
        {
            // Serie alone is the key and is limited to four characters, so series 'A' and 'A1' are
            // separate rows while a second 'A' is rejected. Serie is NOT NULL because a primary
            // key requires it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Series_liquidaciones_terceros
                                    (
                                    Serie nvarchar(4) NOT NULL,
                                    Descripcion nvarchar(100) NULL
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Series_liquidaciones_terceros ADD CONSTRAINT
                                    PK_Series_liquidaciones_terceros PRIMARY KEY CLUSTERED
                                    (
                                    Serie

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
            // Headers are keyed by the pair (Serie, Numero), so series 'A' can hold numbers 1, 2
            // and 3 while series 'B' reuses 1. Serie must also exist in
            // Series_liquidaciones_terceros, and a non-NULL Fk_operario must match
            // Operarios.Codigo. With NO ACTION on both keys, a series or Operarios row still
            // referenced by a header cannot be deleted. Total_liquidacion keeps two decimals and
            // up to 13 integer digits.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Liquidaciones_terceros
	                                (
	                                Serie nvarchar(4) NOT NULL,
	                                Numero bigint NOT NULL,
	                                Fecha datetime NULL,
                                    Tipo_liq_tercero tinyint NULL,
	                                Tipo_calculo tinyint NULL,
	                                Fk_operario nvarchar(10) NULL,
                                    Total_liquidacion decimal(15,2) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Liquidaciones_terceros ADD CONSTRAINT
	                                PK_Liquidaciones_terceros PRIMARY KEY CLUSTERED 
	                                (
	                                Serie,
	                                Numero
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Liquidaciones_terceros ADD CONSTRAINT
	                                FK_Liquidaciones_terceros_Series_liquidaciones_terceros FOREIGN KEY
	                                (
	                                Serie
	                                ) REFERENCES dbo.Series_liquidaciones_terceros
	                                (
	                                Serie
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Liquidaciones_terceros ADD CONSTRAINT
	                                FK_Liquidaciones_terceros_Operarios FOREIGN KEY
	                                (
	                                Fk_operario
	                                ) REFERENCES dbo.Operarios
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");


            // Lines have their own uniqueidentifier key and reach their header through the
            // composite foreign key on (Serie, Numero). Both of those columns are nullable, and
            // SQL Server checks a composite foreign key only when every column is non-NULL, so a
            // line with Serie 'A' and Numero NULL is stored without a header check. Because
            // deletes use NO ACTION, a header's lines must be removed before the header itself.
            // Fk_centro and Fk_maquina are checked against Centros and Maquinas in the same way,
            // and Fk_maquina is nvarchar(10) like the other machine references.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Liquidaciones_terceros_lineas
	                            (
	                            Id uniqueidentifier NOT NULL,
	                            Serie nvarchar(4) NULL,
	                            Numero bigint NULL,
	                            Linea smallint NULL,
	                            SerieTipoDoc nvarchar(3) NULL,
	                            Serie_doc nvarchar(4) NULL,
	                            Numero_doc bigint NULL,
	                            Fecha_doc datetime NULL,
	                            Cantidad_doc decimal(15, 2) NULL,
	                            Fk_centro int NULL,
	                            Fk_maquina nvarchar(10) NULL,
	                            Prod_por_hora_teorico decimal(15, 2) NULL,
	                            PPH_teorico decimal(15, 2) NULL,
	                            Personas_por_turno_teorico int NULL,
	                            Personas_por_turno_real int NULL,
	                            Prima_prod_personal_directo decimal(15, 6) NULL,
	                            Prima_prod_personasl_indirecto decimal(15, 6) NULL,
	                            Cantidad_horas_prod decimal(15, 2) NULL,
	                            Prod_por_hora_real decimal(15, 2) NULL,
	                            PPH_real decimal(15, 2) NULL,
	                            Cantidad_a_primar decimal(15, 2) NULL,
	                            Total_linea decimal(15, 2) NULL
	                            )  ON [PRIMARY]
                            ;
                            ALTER TABLE dbo.Liquidaciones_terceros_lineas ADD CONSTRAINT
	                            PK_Liquidaciones_terceros_lineas PRIMARY KEY CLUSTERED 
	                            (
	                            Id
	                            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ;
                            ALTER TABLE dbo.Liquidaciones_terceros_lineas ADD CONSTRAINT
	                            FK_Liquidaciones_terceros_lineas_Liquidaciones_terceros FOREIGN KEY
	                            (
	                            Serie,
	                            Numero
	                            ) REFERENCES dbo.Liquidaciones_terceros
	                            (
	                            Serie,
	                            Numero
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
                            ;
                            ALTER TABLE dbo.Liquidaciones_terceros_lineas ADD CONSTRAINT
	                            FK_Liquidaciones_terceros_lineas_Centros FOREIGN KEY
	                            (
	                            Fk_centro
	                            ) REFERENCES dbo.Centros
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 	
                            ;
                            ALTER TABLE dbo.Liquidaciones_terceros_lineas ADD CONSTRAINT
	                            FK_Liquidaciones_terceros_lineas_Maquinas FOREIGN KEY
	                            (
	                            Fk_maquina
	                            ) REFERENCES dbo.Maquinas
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION ");

        }
    }
}

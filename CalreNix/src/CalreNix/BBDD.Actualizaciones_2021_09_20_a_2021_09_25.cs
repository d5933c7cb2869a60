/*
 * Extends the database schema in dated steps, each a public method of the partial BBDD class that
 * sends SQL Server statements through db.ExecuteStoreCommand. The 20/09 step creates
 * Do_cualificacion and Param_analisi_automatismos. The 21/09 step links Lotes to Do_cualificacion,
 * so it needs the 20/09 step to have run first. The 22/09 step adds flag columns to Personas and
 * Mensaje, and the 23/09 and 24/09 steps build and then widen Obnero_vino_mosto. No statement in
 * these batches checks whether its table or column already exists, so a second run of a step fails
 * on the first CREATE TABLE or ADD of an existing name. Each method carries a DateTime attribute
 * whose day/month/year string matches the date in its name.
 */
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Runs two ExecuteStoreCommand calls, one after the other. If the first throws, for
        /// example because Do_cualificacion already exists or Denom_origen has no key on Codigo,
        /// the exception leaves the method before the second call, and Param_analisi_automatismos
        /// is then not created. Each call sends its whole string as one batch of
        /// semicolon-separated statements, in the order written.
        /// </summary>
        [DateTime("20/09/2021")]
        public void Actualizacion_2021_09_20()
        {
            // Creates Do_cualificacion with an nvarchar(30) Id that has no default, so every
            // insert must supply it, and the clustered primary key rejects a repeated Id. The
            // foreign key can be added only if Denom_origen.Codigo is a primary or unique key of
            // type smallint, matching Fk_do. CASCADE on both actions means deleting a Denom_origen
            // row deletes its Do_cualificacion rows, and changing its Codigo rewrites Fk_do. A
            // null Fk_do is never checked. TEXTIMAGE_ON keeps the nvarchar(MAX) Notas data on the
            // PRIMARY filegroup.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Do_cualificacion
                                        (
                                        Id nvarchar(30) NOT NULL,
                                        Fk_do smallint NULL,
                                        Fecha_solicitud datetime NULL,
                                        Añada int NULL,
                                        Cantidad_hecto int NULL,
                                        Notas nvarchar(MAX) NULL
	                                    )  ON[PRIMARY]
                                         TEXTIMAGE_ON[PRIMARY]
                                        
                                        ;ALTER TABLE dbo.Do_cualificacion ADD CONSTRAINT
	                                    PK_Do_cualificacion PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Do_cualificacion ADD CONSTRAINT
	                                    FK_Do_cualificacion_Denom_origen FOREIGN KEY
	                                    (
	                                    Fk_do
	                                    ) REFERENCES dbo.Denom_origen
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                        ON DELETE  CASCADE 
                                    ");
            // Param_analisi_automatismos is keyed by a uniqueidentifier with no default, so
            // inserts must supply the Guid. Five foreign keys point at Secciones, Campañas and
            // Articulos, and twice at Parametros_analisis, through Fk_param_buscar and
            // Fk_param_actualizar. Each constraint needs its own name, and each column's type must
            // match the target Codigo. All use NO ACTION, so a referenced row in those tables
            // cannot be deleted or have its Codigo changed while a row here uses it; null columns
            // skip the check. decimal(15, 6) keeps nine digits before the point and six after,
            // e.g. 123456789.123456.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Param_analisi_automatismos
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_seccion int NULL,
	                                    Fk_campaña int NULL,
	                                    Fk_articulo nvarchar(15) NULL,
	                                    Fecha_desde datetime NULL,
	                                    Fecha_hasta datetime NULL,
	                                    Fk_param_buscar int NULL,
	                                    Valor_desde decimal(15, 6) NULL,
	                                    Valor_hasta decimal(15, 6) NULL,
	                                    Valor_texto_opcion nvarchar(50) NULL,
	                                    Fk_param_actualizar int NULL,
	                                    Valor_actualizar nvarchar(50) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    PK_Param_analisi_automatismos PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Secciones FOREIGN KEY
	                                    (
	                                    Fk_seccion
	                                    ) REFERENCES dbo.Secciones
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Campañas FOREIGN KEY
	                                    (
	                                    Fk_campaña
	                                    ) REFERENCES dbo.Campañas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Parametros_analisis_buscar FOREIGN KEY
	                                    (
	                                    Fk_param_buscar
	                                    ) REFERENCES dbo.Parametros_analisis
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Param_analisi_automatismos ADD CONSTRAINT
	                                    FK_Param_analisi_automatismos_Parametros_analisis_Actualizar FOREIGN KEY
	                                    (
	                                    Fk_param_actualizar
	                                    ) REFERENCES dbo.Parametros_analisis
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ");     
        }
        /// <summary>
        /// Must run after the 20/09 step, because the foreign key it adds points at
        /// dbo.Do_cualificacion and its Id primary key, both created there. Without them the
        /// constraint cannot be created.
        /// </summary>
        [DateTime("21/09/2021")]
        public void Actualizacion_2021_09_21()
        {
            // Lotes.Fk_do_cualificacion is nvarchar(30) to match Do_cualificacion.Id, since a
            // foreign key needs the same type and length. The new column is NULL on every existing
            // Lotes row, and nulls pass the constraint, so adding it cannot fail on old data. With
            // NO ACTION, a Do_cualificacion row used by any Lotes row cannot be deleted. That
            // includes deletions cascading from Denom_origen through the 20/09 constraint: the
            // whole cascading delete statement then fails and is rolled back.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Lotes ADD
                                        Fk_do_cualificacion nvarchar(30) NULL
                                    ;
                                    ALTER TABLE dbo.Lotes ADD CONSTRAINT
                                        FK_Lotes_Do_cualificacion FOREIGN KEY
                                        (
                                        Fk_do_cualificacion
                                        ) REFERENCES dbo.Do_cualificacion
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION");
        }
        /// <summary>
        /// Touches only Personas and Mensaje, which must already exist. The two ALTER statements
        /// share no table, so their order inside the batch has no effect on the result.
        /// </summary>
        [DateTime("22/09/2021")]
        public void Actualizacion_2021_09_22()
        {
            // Neither column has a default, so every existing row reads NULL rather than 0 after
            // the change, and code reading these flags meets three states: NULL, 0 and 1. A bit
            // column accepts only those values, and any nonzero integer written to it is stored as
            // 1.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Enviar_edi_hoja_carga  BIT NULL
                                    ;
                                    ALTER TABLE dbo.Mensaje ADD Mensaje_impeditivo BIT NULL");
        }
        /// <summary>
        /// This step creates Obnero_vino_mosto, and the 24/09 step alters it, so the two must run in
        /// this order.
        /// </summary>
        [DateTime("23/09/2021")]
        public void Actualizacion_2021_09_23()
        {
            // Every column except Id is nullable with no default, and names starting with a digit
            // must be bracket-quoted here and in every query. Columns named Totales are plain
            // stored ints, not computed columns, so the database derives none of their values and
            // the writer must set them; each int tops out at 2,147,483,647. The constraint names
            // PK_Registros_vino and FK_Registros_campañas must be unused in the schema, or the
            // batch fails. The foreign key gives no ON DELETE or ON UPDATE rule, so NO ACTION
            // applies and a referenced Campañas row cannot be deleted.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Obnero_vino_mosto](
                [Id] [uniqueidentifier] NOT NULL,
                [Fk_campaña] [int] NULL,
                [Mes] [int] NULL,
                [Reovi] [nvarchar](30) NULL,
                [Nidpb] [nvarchar](30) NULL,
                [0_Kg_Tinta] [int] NULL,
                [0_Kg_Blanca] [int] NULL,
                [1_B1_Tinto] [int] NULL,
                [1_B1_Blanco] [int] NULL,
                [1_B1_Totales] [int] NULL,
                [1_B2_Tinto] [int] NULL,
                [1_B2_Blanco] [int] NULL,
                [1_B2_Totales] [int] NULL,
                [1_B_Tinto_Total] [int] NULL,
                [1_B_Blanco_Total] [int] NULL,
                [1_B_Totales_Total] [int] NULL,
                [1_C1_Tinto_Granel] [int] NULL,
                [1_C1_Tinto_Envasado] [int] NULL,
                [1_C1_Blanco_Granel] [int] NULL,
                [1_C1_Blanco_Envadaso] [int] NULL,
                [1_C1_Totales] [int] NULL,
                [1_C2_Tinto_Granel] [int] NULL,
                [1_C2_Tinto_Envasado] [int] NULL,
                [1_C2_Blanco_Granel] [int] NULL,
                [1_C2_Blanco_envadaso] [int] NULL,
                [1_C2_Totales] [int] NULL,
                [1_C3_Tinto_Granel] [int] NULL,
                [1_C3_Tinto_Envasado] [int] NULL,
                [1_C3_Blanco_Granel] [int] NULL,
                [1_C3_Blanco_Envadaso] [int] NULL,
                [1_C3_Totales] [int] NULL,
                [1_C_Totales_Tinto_Granel] [int] NULL,
                [1_C_Tinto_Env] [int] NULL,
                [1_C_Totales_Blanco_Granel] [int] NULL,
                [1_C_Totales_Blanco_Envadaso] [int] NULL,
                [1_C_Totales_Total] [int] NULL,
                [1_D1_1_Tinto_Granel] [int] NULL,
                [1_D1_1_Tinto_Env] [int] NULL,
                [1_D1_1_Blanco_Granel] [int] NULL,
                [1_D1_1_Blanco_env] [int] NULL,
                [1_D1_1_Totales] [int] NULL,
                [1_D1_2_Tinto_Granel] [int] NULL,
                [1_D1_2_Tinto_Env] [int] NULL,
                [1_D1_2_Blanco_Granel] [int] NULL,
                [1_D1_2_Blanco_env] [int] NULL,
                [1_D1_2_Totales] [int] NULL,
                [1_D1_3_Tinto_Granel] [int] NULL,
                [1_D1_3_Tinto_Env] [int] NULL,
                [1_D1_3_Blanco_Granel] [int] NULL,
                [1_D1_3_Blanco_env] [int] NULL,
                [1_D1_3_Totales] [int] NULL,
                [1_D1_Totales_Tinto_Granel] [int] NULL,
                [1_D1_Totales_Tinto_Env] [int] NULL,
                [1_D1_Totales_Blanco_Granel] [int] NULL,
                [1_D1_Totales_Blanco_envasado] [int] NULL,
                [1_D1_Totales_Total] [int] NULL,
                [1_D2_1_Tinto_Granel] [int] NULL,
                [1_D2_1_Tinto_Env] [int] NULL,
                [1_D2_1_Blanco_Granel] [int] NULL,
                [1_D2_1_Blanco_env] [int] NULL,
                [1_D2_1_Totales] [int] NULL,
                [1_D2_2_Tinto_Granel] [int] NULL,
                [1_D2_2_Tinto_Env] [int] NULL,
                [1_D2_2_Blanco_Granel] [int] NULL,
                [1_D2_2_Blanco_env] [int] NULL,
                [1_D2_2_Totales] [int] NULL,
                [1_D2_Totales_Tinto_Granel] [int] NULL,
                [1_D2_Totales_Tinto_env] [int] NULL,
                [1_D2_Totales_Blanco_Granel] [int] NULL,
                [1_D2_Totales_Blanco_envasado ] [int] NULL,
                [1_D2_Totales_Total] [int] NULL,
                [1_D3_Tinto_Granel] [int] NULL,
                [1_D3_Tinto_Env] [int] NULL,
                [1_D3_Blanco_Granel] [int] NULL,
                [1_D3_Blanco_env] [int] NULL,
                [1_D3_Totales] [int] NULL,
                [1_D_Totales_Tinto_Granel] [int] NULL,
                [1_D_Totales_Tinto_env] [int] NULL,
                [1_D_Totales_Blanco_Granel] [int] NULL,
                [1_D_Totales_Blanco_envasado] [int] NULL,
                [1_D_Totales_Total] [int] NULL,
                [1_E_Totales_Tinto_Granel] [int] NULL,
                [1_E_Totales_Tinto_env] [int] NULL,
                [1_E_Totales_Blanco_Granel] [int] NULL,
                [1_E_Totales_Blanco_envasado] [int] NULL,
                [1_E_Totales_Total] [int] NULL,
                [1_F_Totales_Tinto_Granel] [int] NULL,
                [1_F_Totales_Tinto_env] [int] NULL,
                [1_F_Totales_Blanco_Granel] [int] NULL,
                [1_F_Totales_Blanco_envasado] [int] NULL,
                [1_F_Totales_Total] [int] NULL,
                [1_G_Totales_Tinto_Granel] [int] NULL,
                [1_G_Totales_Tinto_env] [int] NULL,
                [1_G_Totales_Blanco_Granel] [int] NULL,
                [1_G_Totales_Blanco_envasado] [int] NULL,
                [1_G_Totales_Total] [int] NULL,
                [1_H_DOP_Tinto] [int] NULL,
                [1_H_DOP_Blanco] [int] NULL,
                [1_H_DOP_Sup] [int] NULL,
                [1_H_DOP_Totales] [int] NULL,
                [1_H_Igp_Tinto] [int] NULL,
                [1_H_Igp_Blanco] [int] NULL,
                [1_H_Igp_Sup] [int] NULL,
                [1_H_Igp_Totales] [int] NULL,
                [1_H_VarSin_Tinto] [int] NULL,
                [1_H_VarSin_Blanco] [int] NULL,
                [1_H_VarSin_Sup] [int] NULL,
                [1_H_VarSin_Totales] [int] NULL,
                [1_H_Sinlgp_Tinto] [int] NULL,
                [1_H_Sinlgp_Blanco] [int] NULL,
                [1_H_Sinlgp_Sup] [int] NULL,
                [1_H_Sinlgp_Totales] [int] NULL,
                [1_H_Totales_Tinto] [int] NULL,
                [1_H_Totales_Blanco] [int] NULL,
                [1_H_Totales_Sup] [int] NULL,
                [1_H_Totales_Totales] [int] NULL,
                [1_I_Dop_Tinto] [int] NULL,
                [1_I_Dop_Blanco] [int] NULL,
                [1_I_Dop_Totales] [int] NULL,
                [1_I_IGP_Tinto] [int] NULL,
                [1_I_IGP_Blanco] [int] NULL,
                [1_I_IGP_Totales] [int] NULL,
                [1_I_VSinIG_Tinto] [int] NULL,
                [1_I_VSinIG_Blanco] [int] NULL,
                [1_I_VSinIG_Totales] [int] NULL,
                [1_I_SinIG_Tinto] [int] NULL,
                [1_I_SinIG_Blanco] [int] NULL,
                [1_I_SinIG_Totales] [int] NULL,
                [1_I_Totales_Tinto] [int] NULL,
                [1_I_Totales_Blanco] [int] NULL,
                [1_I_Totales_Totales] [int] NULL,
                [1_J_DOP_Tinto_Granel] [int] NULL,
                [1_J_DOP_Tinto_Envasado] [int] NULL,
                [1_J_DOP_Blanco_Granel] [int] NULL,
                [1_J_DOP_Blanco_Envasado] [int] NULL,
                [1_J_DOP_Totales] [int] NULL,
                [1_J_IGP_Tinto_Granel] [int] NULL,
                [1_J_IGP_Tinto_Envasado] [int] NULL,
                [1_J_IGP_Blanco_Granel] [int] NULL,
                [1_J_IGP_Blanco_Envasado] [int] NULL,
                [1_J_IGP_Totales] [int] NULL,
                [1_J_VSinIG_Tinto_Granel] [int] NULL,
                [1_J_VSinIG_Tinto_Envasado] [int] NULL,
                [1_J_VSinIG_Blanco_Granel] [int] NULL,
                [1_J_VSinIG_Blanco_Envasado] [int] NULL,
                [1_J_VSinIG_Totales] [int] NULL,
                [1_J_SingIG_Tinto_Granel] [int] NULL,
                [1_J_SingIG_Tinto_Envasado] [int] NULL,
                [1_J_SingIG_Blanco_Granel] [int] NULL,
                [1_J_SingIG_Blanco_Envasado] [int] NULL,
                [1_J_SingIG_Totales] [int] NULL,
                [1_J_Totales_Tinto_Granel] [int] NULL,
                [1_J_Totales_Tinto_Envasado] [int] NULL,
                [1_J_Totales_Blanco_Granel] [int] NULL,
                [1_J_Totales_Blanco_Envasado] [int] NULL,
                [1_J_Totales_Totales] [int] NULL,
                [1_K_DOP_int_Tinto_Granel] [int] NULL,
                [1_K_DOP_int_Tinto_Env] [int] NULL,
                [1_K_DOP_int_Blanco_Granel] [int] NULL,
                [1_K_DOP_int_Blanco_Env] [int] NULL,
                [1_K_DOP_int_Totales] [int] NULL,
                [1_K_DOP_mer_Tinto_Granel] [int] NULL,
                [1_K_DOP_mer_Tinto_Env] [int] NULL,
                [1_K_DOP_mer_Blanco_Granel] [int] NULL,
                [1_K_DOP_mer_Blanco_Env] [int] NULL,
                [1_K_DOP_mer_Totales] [int] NULL,
                [1_K_DOP_pais_Tinto_Granel] [int] NULL,
                [1_K_DOP_pais_Tinto_Env] [int] NULL,
                [1_K_DOP_pais_Blanco_Granel] [int] NULL,
                [1_K_DOP_pais_Blanco_Env] [int] NULL,
                [1_K_DOP_pais_Totales] [int] NULL,
                [1_K_DOP_total_Tinto_Granel] [int] NULL,
                [1_K_DOP_total_Tinto_Env] [int] NULL,
                [1_K_DOP_total_Blanco_Granel] [int] NULL,
                [1_K_DOP_total_Blanco_Env] [int] NULL,
                [1_K_DOP_total_Totales] [int] NULL,
                [1_K_IGP_int_Tinto_Granel] [int] NULL,
                [1_K_IGP_int_Tinto_Env] [int] NULL,
                [1_K_IGP_int_Blanco_Granel] [int] NULL,
                [1_K_IGP_int_Blanco_Env] [int] NULL,
                [1_K_IGP_int_Totales] [int] NULL,
                [1_K_IGP_mer_Tinto_Granel] [int] NULL,
                [1_K_IGP_mer_Tinto_Env] [int] NULL,
                [1_K_IGP_mer_Blanco_Granel] [int] NULL,
                [1_K_IGP_mer_Blanco_Env] [int] NULL,
                [1_K_IGP_mer_Totales] [int] NULL,
                [1_K_IGP_pais_Tinto_Granel] [int] NULL,
                [1_K_IGP_pais_Tinto_Env] [int] NULL,
                [1_K_IGP_pais_Blanco_Granel] [int] NULL,
                [1_K_IGP_pais_Blanco_Env] [int] NULL,
                [1_K_IGP_pais_Totales] [int] NULL,
                [1_K_IGP_total_Tinto_Granel] [int] NULL,
                [1_K_ÎGP_total_Tinto_Env] [int] NULL,
                [1_K_IGP_total_Blanco_Granel] [int] NULL,
                [1_K_IGP_total_Blanco_Env] [int] NULL,
                [1_K_IGP_total_Totales] [int] NULL,
                [1_K_VsinIG_int_Tinto_Granel] [int] NULL,
                [1_K_VsinIG_int_Tinto_Env] [int] NULL,
                [1_K_VsinIG_int_Blanco_Granel] [int] NULL,
                [1_K_VsinIG_int_Blanco_Env] [int] NULL,
                [1_K_VsinIG_int_Totales] [int] NULL,
                [1_K_VsinIG_mer_Tinto_Granel] [int] NULL,
                [1_K_VsinIG_mer_Tinto_Env] [int] NULL,
                [1_K_VsinIG_mer_Blanco_Granel] [int] NULL,
                [1_K_VsinIG_mer_Blanco_Env] [int] NULL,
                [1_K_VsinIG_mer_Totales] [int] NULL,
                [1_K_VsinIG_pais_Tinto_Granel] [int] NULL,
                [1_K_VsinIG_pais_Tinto_Env] [int] NULL,
                [1_K_VsinIG_pais_Blanco_Granel] [int] NULL,
                [1_K_VsinIG_pais_Blanco_Env] [int] NULL,
                [1_K_VsinIG_pais_Totales] [int] NULL,
                [1_K_VsinIG_total_Tinto_Granel] [int] NULL,
                [1_K_VsinIG_total_Tinto_Env] [int] NULL,
                [1_K_VsinIG_total_Blanco_Granel] [int] NULL,
                [1_K_VsinIG_total_Blanco_Env] [int] NULL,
                [1_K_VsinIG_total_Totales] [int] NULL,
                [1_K_SinIG_int_Tinto_Granel] [int] NULL,
                [1_K_SinIG_int_Tinto_Env] [int] NULL,
                [1_K_SinIG_int_Blanco_Granel] [int] NULL,
                [1_K_SinIG_int_Blanco_Env] [int] NULL,
                [1_K_SinIG_int_Totales] [int] NULL,
                [1_K_SinIG_mer_Tinto_Granel] [int] NULL,
                [1_K_SinIG_mer_Tinto_Env] [int] NULL,
                [1_K_SinIG_mer_Blanco_Granel] [int] NULL,
                [1_K_SinIG_mer_Blanco_Env] [int] NULL,
                [1_K_SinIG_mer_Totales] [int] NULL,
                [1_K_SinIG_pais_Tinto_Granel] [int] NULL,
                [1_K_SinIG_pais_Tinto_Env] [int] NULL,
                [1_K_SinIG_pais_Blanco_Granel] [int] NULL,
                [1_K_SinIG_pais_Blanco_Env] [int] NULL,
                [1_K_SinIG_pais_Totales] [int] NULL,
                [1_K_SinIG_total_Tinto_Granel] [int] NULL,
                [1_K_SinIG_total_Tinto_Env] [int] NULL,
                [1_K_SinIG_total_Blanco_Granel] [int] NULL,
                [1_K_SinIG_total_Blanco_Env] [int] NULL,
                [1_K_SinIG_total_Totales] [int] NULL,
                [1_K_Totales_Tinto_Granel] [int] NULL,
                [1_K_Totales_Tinto_Env] [int] NULL,
                [1_K_Totales_Blanco_Granel] [int] NULL,
                [1_K_Totales_Blanco_env] [int] NULL,
                [1_K_Totales] [int] NULL,
                [2_A_Msin_tinto] [int] NULL,
                [2_A_Msin_blanco] [int] NULL,
                [2_A_Msin_Mcon] [int] NULL,
                [2_A_Msin_Mrec] [int] NULL,
                [2_A_Msin_Mfer] [int] NULL,
                [2_A_Totales] [int] NULL,
                [2_B_Msin_tinto] [int] NULL,
                [2_B_Msin_blanco] [int] NULL,
                [2_B_Msin_Mcon] [int] NULL,
                [2_B_Msin_Mrec] [int] NULL,
                [2_B_Msin_Mfer] [int] NULL,
                [2_B_Totales] [int] NULL,
                [2_C1_Msin_tinto] [int] NULL,
                [2_C1_Msin_blanco] [int] NULL,
                [2_C1_Msin_Mcon] [int] NULL,
                [2_C1_Msin_Mrec] [int] NULL,
                [2_C1_Msin_Mfer] [int] NULL,
                [2_C1_Totales] [int] NULL,
                [2_C2_Msin_tinto] [int] NULL,
                [2_C2_Msin_blanco] [int] NULL,
                [2_C2_Msin_Mcon] [int] NULL,
                [2_C2_Msin_Mrec] [int] NULL,
                [2_C2_Msin_Mfer] [int] NULL,
                [2_C2_Totales] [int] NULL,
                [2_C3_Msin_tinto] [int] NULL,
                [2_C3_Msin_blanco] [int] NULL,
                [2_C3_Msin_Mcon] [int] NULL,
                [2_C3_Msin_Mrec] [int] NULL,
                [2_C3_Msin_Mfer] [int] NULL,
                [2_C3_Totales] [int] NULL,
                [2_C_Msin_tinto] [int] NULL,
                [2_C_Msin_blanco] [int] NULL,
                [2_C_Msin_Mcon] [int] NULL,
                [2_C_Msin_Mrec] [int] NULL,
                [2_C_Msin_Mfer] [int] NULL,
                [2_C_Totales] [int] NULL,
                [2_D1_Msin_tinto] [int] NULL,
                [2_D1_Msin_blanco] [int] NULL,
                [2_D1_Msin_Mcon] [int] NULL,
                [2_D1_Msin_Mrec] [int] NULL,
                [2_D1_Msin_Mfer] [int] NULL,
                [2_D1_Totales] [int] NULL,
                [2_D2_Msin_tinto] [int] NULL,
                [2_D2_Msin_blanco] [int] NULL,
                [2_D2_Msin_Mcon] [int] NULL,
                [2_D2_Msin_Mrec] [int] NULL,
                [2_D2_Msin_Mfer] [int] NULL,
                [2_D2_Msin_Totales] [int] NULL,
                [2_D3_Msin_tinto] [int] NULL,
                [2_D3_Msin_blanco] [int] NULL,
                [2_D3_Msin_Mcon] [int] NULL,
                [2_D3_Msin_Mrec] [int] NULL,
                [2_D3_Msin_Mfer] [int] NULL,
                [2_D3_Totales] [int] NULL,
                [2_D_Msin_tinto] [int] NULL,
                [2_D_Msin_blanco] [int] NULL,
                [2_D_Msin_Mcon] [int] NULL,
                [2_D_Msin_Mrec] [int] NULL,
                [2_D_Msin_Mfer] [int] NULL,
                [2_D_Totales] [int] NULL,
                [2_E_Msin_tinto] [int] NULL,
                [2_E_Msin_blanco] [int] NULL,
                [2_E_Msin_Mcon] [int] NULL,
                [2_E_Msin_Mrec] [int] NULL,
                [2_E_Msin_Mfer] [int] NULL,
                [2_E_Totales] [int] NULL,
                [2_F_Msin_tinto] [int] NULL,
                [2_F_Msin_blanco] [int] NULL,
                [2_F_Msin_Mcon] [int] NULL,
                [2_F_Msin_Mrec] [int] NULL,
                [2_F_Msin_Mfer] [int] NULL,
                [2_F_Totales] [int] NULL,
                [2_G_DOP_Tinto] [int] NULL,
                [2_G_DOP_blanco] [int] NULL,
                [2_G_DOP_total] [int] NULL,
                [2_G_DOP_Ssup] [int] NULL,
                [2_G_DOP_Rend] [int] NULL,
                [2_G_IGP_Tinto] [int] NULL,
                [2_G_IGP_blanco] [int] NULL,
                [2_G_IGP_total] [int] NULL,
                [2_G_IGP_Ssup] [int] NULL,
                [2_G_IGP_Rend] [int] NULL,
                [2_G_VarSin_Tinto] [int] NULL,
                [2_G_VarSin_blanco] [int] NULL,
                [2_G_VarSinP_total] [int] NULL,
                [2_G_VarSin_Ssup] [int] NULL,
                [2_G_VarSin_Rend] [int] NULL,
                [2_G_SinIgp_Tinto] [int] NULL,
                [2_G_SinIgp_blanco] [int] NULL,
                [2_G_SinIgp_total] [int] NULL,
                [2_G_SinIgp_Ssup] [int] NULL,
                [2_G_SinIgp_Rend] [int] NULL,
                [2_G_Totales_Tinto] [int] NULL,
                [2_G_Totales_blanco] [int] NULL,
                [2_G_Totales_total] [int] NULL,
                [2_G_Totales_Ssup] [int] NULL,
                [2_G_Totales_Rend] [int] NULL,
                [2_G_Prod_Mostocon] [int] NULL,
                [2_G_Prod_Mostorec] [int] NULL,
                [2_G_Prod_Mostofer] [int] NULL,
                [2_G_Prod_Totales] [int] NULL,
                [2_G_Sup_Mostocon] [int] NULL,
                [2_G_Sup_Mostorec] [int] NULL,
                [2_G_Sup_Mostofer] [int] NULL,
                [2_G_Sup_Totales] [int] NULL,
                [2_G_Rend_Mostocon] [int] NULL,
                [2_G_Rend_Mostorec] [int] NULL,
                [2_G_Rend_Mostofer] [int] NULL,
                [2_G_Rend_Totales] [int] NULL,
                [2_H_Mostosin_tinto] [int] NULL,
                [2_H_Mostosin_blanco] [int] NULL,
                [2_H_Mostocon] [int] NULL,
                [2_H_Mostorec] [int] NULL,
                [2_H_Mostofer] [int] NULL,
                [2_H_Totales] [int] NULL,

CONSTRAINT [PK_Registros_vino] PRIMARY KEY CLUSTERED 
(
                [Id] ASC
)
) ON [PRIMARY]
;
ALTER TABLE [dbo].[Obnero_vino_mosto]  WITH CHECK ADD  CONSTRAINT [FK_Registros_campañas] FOREIGN KEY([Fk_campaña])
REFERENCES [dbo].[Campañas] ([Codigo])
");                   
        }
        /// <summary>
        /// This step must run after the 23/09 step, which creates Obnero_vino_mosto.
        /// </summary>
        [DateTime("24/09/2021")]
        public void Actualizacion_2021_09_24()
        {
            // Adds both datetime columns in one ALTER TABLE statement, which SQL Server applies as
            // a unit, so either both columns appear or neither does. Rows already in the table get
            // NULL in both. The statement fails if Obnero_vino_mosto does not exist yet or if
            // either column name is already in use.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Obnero_vino_mosto ADD Fecha_presentacion datetime NULL,Fecha datetime NULL");
        }
        /// <summary>
        /// Sends no command to the database; calling it leaves the schema unchanged.
        /// </summary>
        [DateTime("25/09/2021")]
        public void Actualizacion_2021_09_25()
        {
            
        }
    }
}

/* BBDD.cs
 * 
 * Actualizacion de la BBDD cada vez que se cambia de versión
 * Funciones con la fecha de la nueva versión
 * 
 */

using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Transactions;
using System.Data.SqlClient;

namespace CalreNix {
    public partial class BBDD
    {
        /// <summary>
        /// Schema upgrade steps for the database, one public method per date, each marked with a
        /// DateTime attribute whose dd/MM/yyyy text matches the suffix of the method name. Every
        /// non-empty step sends raw T-SQL through the shared db context's ExecuteStoreCommand to
        /// add columns, foreign keys and defaults, or to rebuild a table, and the 08/10/2021 step
        /// also calls Enumeraciones.GeneraParametrosFijos with the shared dataManager.Variables.
        /// Later steps rely on earlier ones: the 01/10/2021 step tightens the Rvc_estado column
        /// that only exists after the 28/09/2021 step has run. Most statements are plain ADD or
        /// DROP, so a second run of the same step against the same database fails on the existing
        /// or missing object, and each step has to run once, in date order.
        /// </summary>
        [DateTime("26/09/2021")]
        public void Actualizacion_2021_09_26()
		{
			// One batch does three things in order: adds the nullable Fk_centro column to
			// Documentacion, ties it to Centros.Codigo with a foreign key, then adds two
			// audit-style columns to Inventario_cabecera. The constraint has to come after the
			// column it names. Because the column is nullable, every existing document row gets
			// NULL and still satisfies the key. SQL Server requires a foreign key column to have
			// the same type as the column it references, so Centros.Codigo is an int. With ON
			// DELETE NO ACTION, deleting a Centros row that some document still points to is
			// rejected rather than cascading or nulling the reference. Usuario_modificacion holds
			// at most 15 characters.
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion ADD Fk_centro int NULL;
                                    ALTER TABLE dbo.Documentacion ADD CONSTRAINT
                                        FK_Documentacion_Centros FOREIGN KEY
                                        (
                                        Fk_centro
                                        ) REFERENCES dbo.Centros
                                        (
                                        Codigo
                                        ) ON UPDATE NO ACTION
                                         ON DELETE NO ACTION
                                    ;
                                    ALTER TABLE dbo.Inventario_cabecera ADD
	                                    Fecha_modificacion datetime NULL,
	                                    Usuario_modificacion nvarchar(15) NULL
                                    ");
		}

        /// <summary>
        /// Rebuilds Obnero_vino_mosto from scratch and then extends four other tables with one
        /// command each. The rebuilt table is new and empty when its foreign key to Campañas is
        /// added WITH CHECK, so the check over existing rows has nothing to reject. Fk_campaña is
        /// nullable, so a row can be stored before it is tied to a campaign, and the Guid Id is the
        /// clustered primary key, so callers must supply the identifier themselves because the
        /// column has no default. Fecha_presentacion and Fecha are the only date columns;
        /// everything else is a nullable int figure.
        /// </summary>
        [DateTime("28/09/2021")]
		public void Actualizacion_2021_09_28()
		{
            // The old Obnero_vino_mosto table is dropped outright, so any rows it held are lost, and
            // DROP TABLE fails if the table does not exist, which makes this step depend on
            // running once, against a database that already has that table. The table is recreated
            // with every figure as a nullable int, so a report can be saved partly filled and
            // totals are stored, not computed by the database.
            db.ExecuteStoreCommand(@"DROP TABLE dbo.Obnero_vino_mosto
                                    ;
                                    CREATE TABLE [dbo].[Obnero_vino_mosto](
                [Id] [uniqueidentifier] NOT NULL,
                [Fk_campaña] [int] NULL,
                [Mes] [int] NULL,
                [Reovi] [nvarchar](30) NULL,
                [Nidpb] [nvarchar](30) NULL,
                [V_Kg_Tinta] [int] NULL,
                [V_Kg_Blanca] [int] NULL,
                [V_A_Tinto_Granel] [int] NULL,
                [V_A_Tinto_Envasado] [int] NULL,
                [V_A_Blanco_Granel] [int] NULL,
                [V_A_Blanco_Envasado] [int] NULL,
                [V_A_Total] [int] NULL,
                [V_B1_Tinto] [int] NULL,
                [V_B1_Blanco] [int] NULL,
                [V_B1_Totales] [int] NULL,
                [V_B2_Tinto] [int] NULL,
                [V_B2_Blanco] [int] NULL,
                [V_B2_Totales] [int] NULL,
                [V_B_Tinto_Total] [int] NULL,
                [V_B_Blanco_Total] [int] NULL,
                [V_B_Totales_Total] [int] NULL,
                [V_C1_Tinto_Granel] [int] NULL,
                [V_C1_Tinto_Envasado] [int] NULL,
                [V_C1_Blanco_Granel] [int] NULL,
                [V_C1_Blanco_Envasado] [int] NULL,
                [V_C1_Totales] [int] NULL,
                [V_C2_Tinto_Granel] [int] NULL,
                [V_C2_Tinto_Envasado] [int] NULL,
                [V_C2_Blanco_Granel] [int] NULL,
                [V_C2_Blanco_Envasado] [int] NULL,
                [V_C2_Totales] [int] NULL,
                [V_C3_Tinto_Granel] [int] NULL,
                [V_C3_Tinto_Envasado] [int] NULL,
                [V_C3_Blanco_Granel] [int] NULL,
                [V_C3_Blanco_Envasado] [int] NULL,
                [V_C3_Totales] [int] NULL,
                [V_C_Totales_Tinto_Granel] [int] NULL,
                [V_C_Tinto_Env] [int] NULL,
                [V_C_Totales_Blanco_Granel] [int] NULL,
                [V_C_Totales_Blanco_Envasado] [int] NULL,
                [V_C_Totales_Total] [int] NULL,
                [V_D1_1_Tinto_Granel] [int] NULL,
                [V_D1_1_Tinto_Env] [int] NULL,
                [V_D1_1_Blanco_Granel] [int] NULL,
                [V_D1_1_Blanco_Env] [int] NULL,
                [V_D1_1_Totales] [int] NULL,
                [V_D1_2_Tinto_Granel] [int] NULL,
                [V_D1_2_Tinto_Env] [int] NULL,
                [V_D1_2_Blanco_Granel] [int] NULL,
                [V_D1_2_Blanco_Env] [int] NULL,
                [V_D1_2_Totales] [int] NULL,
                [V_D1_3_Tinto_Granel] [int] NULL,
                [V_D1_3_Tinto_Env] [int] NULL,
                [V_D1_3_Blanco_Granel] [int] NULL,
                [V_D1_3_Blanco_Env] [int] NULL,
                [V_D1_3_Totales] [int] NULL,
                [V_D1_Totales_Tinto_Granel] [int] NULL,
                [V_D1_Totales_Tinto_Env] [int] NULL,
                [V_D1_Totales_Blanco_Granel] [int] NULL,
                [V_D1_Totales_Blanco_Envasado] [int] NULL,
                [V_D1_Totales_Total] [int] NULL,
                [V_D2_1_Tinto_Granel] [int] NULL,
                [V_D2_1_Tinto_Env] [int] NULL,
                [V_D2_1_Blanco_Granel] [int] NULL,
                [V_D2_1_Blanco_Env] [int] NULL,
                [V_D2_1_Totales] [int] NULL,
                [V_D2_2_Tinto_Granel] [int] NULL,
                [V_D2_2_Tinto_Env] [int] NULL,
                [V_D2_2_Blanco_Granel] [int] NULL,
                [V_D2_2_Blanco_Env] [int] NULL,
                [V_D2_2_Totales] [int] NULL,
                [V_D2_Totales_Tinto_Granel] [int] NULL,
                [V_D2_Totales_Tinto_Env] [int] NULL,
                [V_D2_Totales_Blanco_Granel] [int] NULL,
                [V_D2_Totales_Blanco_Envasado] [int] NULL,
                [V_D2_Totales_Total] [int] NULL,
                [V_D3_Tinto_Granel] [int] NULL,
                [V_D3_Tinto_Env] [int] NULL,
                [V_D3_Blanco_Granel] [int] NULL,
                [V_D3_Blanco_Env] [int] NULL,
                [V_D3_Totales] [int] NULL,
                [V_D_Totales_Tinto_Granel] [int] NULL,
                [V_D_Totales_Tinto_Env] [int] NULL,
                [V_D_Totales_Blanco_Granel] [int] NULL,
                [V_D_Totales_Blanco_Envasado] [int] NULL,
                [V_D_Totales_Total] [int] NULL,
                [V_E_Totales_Tinto_Granel] [int] NULL,
                [V_E_Totales_Tinto_Env] [int] NULL,
                [V_E_Totales_Blanco_Granel] [int] NULL,
                [V_E_Totales_Blanco_Envasado] [int] NULL,
                [V_E_Totales_Total] [int] NULL,
                [V_F_Totales_Tinto_Granel] [int] NULL,
                [V_F_Totales_Tinto_Env] [int] NULL,
                [V_F_Totales_Blanco_Granel] [int] NULL,
                [V_F_Totales_Blanco_Envasado] [int] NULL,
                [V_F_Totales_Total] [int] NULL,
                [V_G_Totales_Tinto_Granel] [int] NULL,
                [V_G_Totales_Tinto_Env] [int] NULL,
                [V_G_Totales_Blanco_Granel] [int] NULL,
                [V_G_Totales_Blanco_Envasado] [int] NULL,
                [V_G_Totales_Total] [int] NULL,
                [V_H_DOP_Tinto] [int] NULL,
                [V_H_DOP_Blanco] [int] NULL,
                [V_H_DOP_Sup] [int] NULL,
                [V_H_DOP_Totales] [int] NULL,
                [V_H_IGP_Tinto] [int] NULL,
                [V_H_IGP_Blanco] [int] NULL,
                [V_H_IGP_Sup] [int] NULL,
                [V_H_IGP_Totales] [int] NULL,
                [V_H_VSinIG_Tinto] [int] NULL,
                [V_H_VSinIG_Blanco] [int] NULL,
                [V_H_VSinIG_Sup] [int] NULL,
                [V_H_VSinIG_Totales] [int] NULL,
                [V_H_SinIG_Tinto] [int] NULL,
                [V_H_SinIG_Blanco] [int] NULL,
                [V_H_SinIG_Sup] [int] NULL,
                [V_H_SinIG_Totales] [int] NULL,
                [V_H_Totales_Tinto] [int] NULL,
                [V_H_Totales_Blanco] [int] NULL,
                [V_H_Totales_Sup] [int] NULL,
                [V_H_Totales_Totales] [int] NULL,
                [V_I_Dop_Tinto] [int] NULL,
                [V_I_Dop_Blanco] [int] NULL,
                [V_I_Dop_Totales] [int] NULL,
                [V_I_IGP_Tinto] [int] NULL,
                [V_I_IGP_Blanco] [int] NULL,
                [V_I_IGP_Totales] [int] NULL,
                [V_I_VSinIG_Tinto] [int] NULL,
                [V_I_VSinIG_Blanco] [int] NULL,
                [V_I_VSinIG_Totales] [int] NULL,
                [V_I_SinIG_Tinto] [int] NULL,
                [V_I_SinIG_Blanco] [int] NULL,
                [V_I_SinIG_Totales] [int] NULL,
                [V_I_Totales_Tinto] [int] NULL,
                [V_I_Totales_Blanco] [int] NULL,
                [V_I_Totales_Totales] [int] NULL,
                [V_J_DOP_Tinto_Granel] [int] NULL,
                [V_J_DOP_Tinto_Envasado] [int] NULL,
                [V_J_DOP_Blanco_Granel] [int] NULL,
                [V_J_DOP_Blanco_Envasado] [int] NULL,
                [V_J_DOP_Totales] [int] NULL,
                [V_J_IGP_Tinto_Granel] [int] NULL,
                [V_J_IGP_Tinto_Envasado] [int] NULL,
                [V_J_IGP_Blanco_Granel] [int] NULL,
                [V_J_IGP_Blanco_Envasado] [int] NULL,
                [V_J_IGP_Totales] [int] NULL,
                [V_J_VSinIG_Tinto_Granel] [int] NULL,
                [V_J_VSinIG_Tinto_Envasado] [int] NULL,
                [V_J_VSinIG_Blanco_Granel] [int] NULL,
                [V_J_VSinIG_Blanco_Envasado] [int] NULL,
                [V_J_VSinIG_Totales] [int] NULL,
                [V_J_SingIG_Tinto_Granel] [int] NULL,
                [V_J_SingIG_Tinto_Envasado] [int] NULL,
                [V_J_SingIG_Blanco_Granel] [int] NULL,
                [V_J_SingIG_Blanco_Envasado] [int] NULL,
                [V_J_SingIG_Totales] [int] NULL,
                [V_J_Totales_Tinto_Granel] [int] NULL,
                [V_J_Totales_Tinto_Envasado] [int] NULL,
                [V_J_Totales_Blanco_Granel] [int] NULL,
                [V_J_Totales_Blanco_Envasado] [int] NULL,
                [V_J_Totales_Totales] [int] NULL,
                [V_K_DOP_Int_Tinto_Granel] [int] NULL,
                [V_K_DOP_Int_Tinto_Env] [int] NULL,
                [V_K_DOP_Int_Blanco_Granel] [int] NULL,
                [V_K_DOP_Int_Blanco_Env] [int] NULL,
                [V_K_DOP_Int_Totales] [int] NULL,
                [V_K_DOP_Mer_Tinto_Granel] [int] NULL,
                [V_K_DOP_Mer_Tinto_Env] [int] NULL,
                [V_K_DOP_Mer_Blanco_Granel] [int] NULL,
                [V_K_DOP_Mer_Blanco_Env] [int] NULL,
                [V_K_DOP_Mer_Totales] [int] NULL,
                [V_K_DOP_Pais_Tinto_Granel] [int] NULL,
                [V_K_DOP_Pais_Tinto_Env] [int] NULL,
                [V_K_DOP_Pais_Blanco_Granel] [int] NULL,
                [V_K_DOP_Pais_Blanco_Env] [int] NULL,
                [V_K_DOP_Pais_Totales] [int] NULL,
                [V_K_DOP_Total_Tinto_Granel] [int] NULL,
                [V_K_DOP_Total_Tinto_Env] [int] NULL,
                [V_K_DOP_Total_Blanco_Granel] [int] NULL,
                [V_K_DOP_Total_Blanco_Env] [int] NULL,
                [V_K_DOP_Total_Totales] [int] NULL,
                [V_K_IGP_Int_Tinto_Granel] [int] NULL,
                [V_K_IGP_Int_Tinto_Env] [int] NULL,
                [V_K_IGP_Int_Blanco_Granel] [int] NULL,
                [V_K_IGP_Int_Blanco_Env] [int] NULL,
                [V_K_IGP_Int_Totales] [int] NULL,
                [V_K_IGP_Mer_Tinto_Granel] [int] NULL,
                [V_K_IGP_Mer_Tinto_Env] [int] NULL,
                [V_K_IGP_Mer_Blanco_Granel] [int] NULL,
                [V_K_IGP_Mer_Blanco_Env] [int] NULL,
                [V_K_IGP_Mer_Totales] [int] NULL,
                [V_K_IGP_Pais_Tinto_Granel] [int] NULL,
                [V_K_IGP_Pais_Tinto_Env] [int] NULL,
                [V_K_IGP_Pais_Blanco_Granel] [int] NULL,
                [V_K_IGP_Pais_Blanco_Env] [int] NULL,
                [V_K_IGP_Pais_Totales] [int] NULL,
                [V_K_IGP_Total_Tinto_Granel] [int] NULL,
                [V_K_IGP_Total_Tinto_Env] [int] NULL,
                [V_K_IGP_Total_Blanco_Granel] [int] NULL,
                [V_K_IGP_Total_Blanco_Env] [int] NULL,
                [V_K_IGP_Total_Totales] [int] NULL,
                [V_K_VsinIG_Int_Tinto_Granel] [int] NULL,
                [V_K_VsinIG_Int_Tinto_Env] [int] NULL,
                [V_K_VsinIG_Int_Blanco_Granel] [int] NULL,
                [V_K_VsinIG_Int_Blanco_Env] [int] NULL,
                [V_K_VsinIG_Int_Totales] [int] NULL,
                [V_K_VsinIG_Mer_Tinto_Granel] [int] NULL,
                [V_K_VsinIG_Mer_Tinto_Env] [int] NULL,
                [V_K_VsinIG_Mer_Blanco_Granel] [int] NULL,
                [V_K_VsinIG_Mer_Blanco_Env] [int] NULL,
                [V_K_VsinIG_Mer_Totales] [int] NULL,
                [V_K_VsinIG_Pais_Tinto_Granel] [int] NULL,
                [V_K_VsinIG_Pais_Tinto_Env] [int] NULL,
                [V_K_VsinIG_Pais_Blanco_Granel] [int] NULL,
                [V_K_VsinIG_Pais_Blanco_Env] [int] NULL,
                [V_K_VsinIG_Pais_Totales] [int] NULL,
                [V_K_VsinIG_Total_Tinto_Granel] [int] NULL,
                [V_K_VsinIG_Total_Tinto_Env] [int] NULL,
                [V_K_VsinIG_Total_Blanco_Granel] [int] NULL,
                [V_K_VsinIG_Total_Blanco_Env] [int] NULL,
                [V_K_VsinIG_Total_Totales] [int] NULL,
                [V_K_SinIG_Int_Tinto_Granel] [int] NULL,
                [V_K_SinIG_Int_Tinto_Env] [int] NULL,
                [V_K_SinIG_Int_Blanco_Granel] [int] NULL,
                [V_K_SinIG_Int_Blanco_Env] [int] NULL,
                [V_K_SinIG_Int_Totales] [int] NULL,
                [V_K_SinIG_Mer_Tinto_Granel] [int] NULL,
                [V_K_SinIG_Mer_Tinto_Env] [int] NULL,
                [V_K_SinIG_Mer_Blanco_Granel] [int] NULL,
                [V_K_SinIG_Mer_Blanco_Env] [int] NULL,
                [V_K_SinIG_Mer_Totales] [int] NULL,
                [V_K_SinIG_Pais_Tinto_Granel] [int] NULL,
                [V_K_SinIG_Pais_Tinto_Env] [int] NULL,
                [V_K_SinIG_Pais_Blanco_Granel] [int] NULL,
                [V_K_SinIG_Pais_Blanco_Env] [int] NULL,
                [V_K_SinIG_Pais_Totales] [int] NULL,
                [V_K_SinIG_Total_Tinto_Granel] [int] NULL,
                [V_K_SinIG_Total_Tinto_Env] [int] NULL,
                [V_K_SinIG_Total_Blanco_Granel] [int] NULL,
                [V_K_SinIG_Total_Blanco_Env] [int] NULL,
                [V_K_SinIG_Total_Totales] [int] NULL,
                [V_K_Totales_Tinto_Granel] [int] NULL,
                [V_K_Totales_Tinto_Env] [int] NULL,
                [V_K_Totales_Blanco_Granel] [int] NULL,
                [V_K_Totales_Blanco_Env] [int] NULL,
                [V_K_Totales] [int] NULL,
                [M_A_Msin_Tinto] [int] NULL,
                [M_A_Msin_Blanco] [int] NULL,
                [M_A_Msin_Mcon] [int] NULL,
                [M_A_Msin_Mrec] [int] NULL,
                [M_A_Msin_Mfer] [int] NULL,
                [M_A_Totales] [int] NULL,
                [M_B_Msin_Tinto] [int] NULL,
                [M_B_Msin_Blanco] [int] NULL,
                [M_B_Msin_Mcon] [int] NULL,
                [M_B_Msin_Mrec] [int] NULL,
                [M_B_Msin_Mfer] [int] NULL,
                [M_B_Totales] [int] NULL,
                [M_C1_Msin_Tinto] [int] NULL,
                [M_C1_Msin_Blanco] [int] NULL,
                [M_C1_Msin_Mcon] [int] NULL,
                [M_C1_Msin_Mrec] [int] NULL,
                [M_C1_Msin_Mfer] [int] NULL,
                [M_C1_Totales] [int] NULL,
                [M_C2_Msin_Tinto] [int] NULL,
                [M_C2_Msin_Tlanco] [int] NULL,
                [M_C2_Msin_Mcon] [int] NULL,
                [M_C2_Msin_Mrec] [int] NULL,
                [M_C2_Msin_Mfer] [int] NULL,
                [M_C2_Totales] [int] NULL,
                [M_C3_Msin_Tinto] [int] NULL,
                [M_C3_Msin_Blanco] [int] NULL,
                [M_C3_Msin_Mcon] [int] NULL,
                [M_C3_Msin_Mrec] [int] NULL,
                [M_C3_Msin_Mfer] [int] NULL,
                [M_C3_Totales] [int] NULL,
                [M_C_Msin_Tinto] [int] NULL,
                [M_C_Msin_Blanco] [int] NULL,
                [M_C_Msin_Mcon] [int] NULL,
                [M_C_Msin_Mrec] [int] NULL,
                [M_C_Msin_Mfer] [int] NULL,
                [M_C_Totales] [int] NULL,
                [M_D1_Msin_Tinto] [int] NULL,
                [M_D1_Msin_Blanco] [int] NULL,
                [M_D1_Msin_Mcon] [int] NULL,
                [M_D1_Msin_Mrec] [int] NULL,
                [M_D1_Msin_Mfer] [int] NULL,
                [M_D1_Totales] [int] NULL,
                [M_D2_1_Msin_Tinto] [int] NULL,
                [M_D2_1_Msin_Blanco] [int] NULL,
                [M_D2_1_Msin_Mcon] [int] NULL,
                [M_D2_1_Msin_Mrec] [int] NULL,
                [M_D2_1_Msin_Mfer] [int] NULL,
                [M_D2_1_Msin_Totales] [int] NULL,
                [M_D2_2_Msin_Tinto] [int] NULL,
                [M_D2_2_Msin_Blanco] [int] NULL,
                [M_D2_2_Msin_Mcon] [int] NULL,
                [M_D2_2_Msin_Mrec] [int] NULL,
                [M_D2_2_Msin_Mfer] [int] NULL,
                [M_D2_2_Msin_Totales] [int] NULL,
                [M_D_Total_Mer_Ex_Tinto] [int] NULL,
                [M_D_Total_Mer_Ex_Blanco] [int] NULL,
                [M_D_Total_Mer_Ex_Mcon] [int] NULL,
                [M_D_Total_Mer_Ex_Mrec] [int] NULL,
                [M_D_Total_Mer_Ex_Mfer] [int] NULL,
                [M_D_Total_Mer_Ex_Totales] [int] NULL,
                [M_D3_Msin_Tinto] [int] NULL,
                [M_D3_Msin_Blanco] [int] NULL,
                [M_D3_Msin_Mcon] [int] NULL,
                [M_D3_Msin_Mrec] [int] NULL,
                [M_D3_Msin_Mfer] [int] NULL,
                [M_D3_Totales] [int] NULL,
                [M_D_Msin_Tinto] [int] NULL,
                [M_D_Msin_Blanco] [int] NULL,
                [M_D_Msin_Mcon] [int] NULL,
                [M_D_Msin_Mrec] [int] NULL,
                [M_D_Msin_Mfer] [int] NULL,
                [M_D_Totales] [int] NULL,
                [M_E_Msin_Tinto] [int] NULL,
                [M_E_Msin_Blanco] [int] NULL,
                [M_E_Msin_Mcon] [int] NULL,
                [M_E_Msin_Mrec] [int] NULL,
                [M_E_Msin_Mfer] [int] NULL,
                [M_E_Totales] [int] NULL,
                [M_F_Msin_Tinto] [int] NULL,
                [M_F_Msin_Blanco] [int] NULL,
                [M_F_Msin_Mcon] [int] NULL,
                [M_F_Msin_Mrec] [int] NULL,
                [M_F_Msin_Mfer] [int] NULL,
                [M_F_Totales] [int] NULL,
                [M_G_DOP_Tinto] [int] NULL,
                [M_G_DOP_Blanco] [int] NULL,
                [M_G_DOP_Total] [int] NULL,
                [M_G_DOP_Ssup] [int] NULL,
                [M_G_DOP_Rend] [int] NULL,
                [M_G_IGP_Tinto] [int] NULL,
                [M_G_IGP_Blanco] [int] NULL,
                [M_G_IGP_Total] [int] NULL,
                [M_G_IGP_Ssup] [int] NULL,
                [M_G_IGP_Rend] [int] NULL,
                [M_G_VSinIG_Tinto] [int] NULL,
                [M_G_VSinIG_Blanco] [int] NULL,
                [M_G_VSinIG_Total] [int] NULL,
                [M_G_VSinIG_Ssup] [int] NULL,
                [M_G_VSinIG_Rend] [int] NULL,
                [M_G_SinIG_Tinto] [int] NULL,
                [M_G_SinIG_Blanco] [int] NULL,
                [M_G_SinIG_Total] [int] NULL,
                [M_G_SinIG_Ssup] [int] NULL,
                [M_G_SinIG_Rend] [int] NULL,
                [M_G_Totales_Tinto] [int] NULL,
                [M_G_Totales_Blanco] [int] NULL,
                [M_G_Totales_Total] [int] NULL,
                [M_G_Totales_Ssup] [int] NULL,
                [M_G_Totales_Rend] [int] NULL,
                [M_G_Prod_Mostocon] [int] NULL,
                [M_G_Prod_Mostorec] [int] NULL,
                [M_G_Prod_Mostofer] [int] NULL,
                [M_G_Prod_Totales] [int] NULL,
                [M_G_Sup_Mostocon] [int] NULL,
                [M_G_Sup_Mostorec] [int] NULL,
                [M_G_Sup_Mostofer] [int] NULL,
                [M_G_Sup_Totales] [int] NULL,
                [M_G_Rend_Mostocon] [int] NULL,
                [M_G_Rend_Mostorec] [int] NULL,
                [M_G_Rend_Mostofer] [int] NULL,
                [M_G_Rend_Totales] [int] NULL,
                [M_H_Mostosin_Tinto] [int] NULL,
                [M_H_Mostosin_Blanco] [int] NULL,
                [M_H_Mostocon] [int] NULL,
                [M_H_Mostorec] [int] NULL,
                [M_H_Mostofer] [int] NULL,
                [M_H_Totales] [int] NULL,
                [Fecha_presentacion] [datetime] NULL,
                [Fecha] [datetime] NULL,
                    CONSTRAINT [PK_Registros_vino] PRIMARY KEY CLUSTERED 
                    (
                                    [Id] ASC
                    )
                    ) ON [PRIMARY]
                    ;
                    ALTER TABLE [dbo].[Obnero_vino_mosto]  WITH CHECK ADD  CONSTRAINT [FK_Registros_campañas] FOREIGN KEY([Fk_campaña])
                    REFERENCES [dbo].[Campañas] ([Codigo])
                    ");
            // Each of the next four statements is its own ExecuteStoreCommand call, so they run
            // one after another, after the table rebuild above. Estados_rvc_no_vinificar holds up
            // to 20 characters and starts as NULL for the existing Parametros row or rows.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Estados_rvc_no_vinificar nvarchar(20) NULL");
            // Centros_permitidos is free text of up to 200 characters on each series; the schema
            // does not check what it holds, unlike the Fk_centro foreign key added on 26/09/2021.
            db.ExecuteStoreCommand(@"ALTER TABLE Series_albaranes_liq ADD Centros_permitidos nvarchar(200) NULL");
            // Both columns are added in a single ALTER TABLE, and both are nullable, so every
            // existing line gets NULL. Rvc_estado is a tinyint (0 to 255). The 01/10/2021 step
            // depends on this column existing: it sets it to 0 on every row and then makes it NOT
            // NULL. Rvc_error holds up to 300 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq_lin ADD Rvc_estado tinyint NULL,Rvc_error nvarchar(300) NULL");
            // Matricula2 is added nullable with room for 40 characters, so existing Alb_liq rows
            // simply get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq ADD Matricula2 nvarchar(40) NULL");
        }

        /// <summary>
        /// Has no statements, so running this step leaves the schema exactly as the 28/09/2021 step
        /// left it.
        /// </summary>
        [DateTime("29/09/2021")]
		public void Actualizacion_2021_09_29()
		{
		}

        /// <summary>
        /// An empty step as well; it only marks the date and sends nothing to the database.
        /// </summary>
        [DateTime("30/09/2021")]
		public void Actualizacion_2021_09_30()
		{
		}

        /// <summary>
        /// Depends on the 28/09/2021 step having added Rvc_estado to Alb_liq_lin; on a database
        /// where that step has not run, the UPDATE in this batch fails on the unknown column.
        /// </summary>
        [DateTime("01/10/2021")]
		public void Actualizacion_2021_10_01()
		{
            // The three statements must stay in this order. ALTER COLUMN to NOT NULL fails while
            // any row still holds NULL, so the UPDATE first sets every existing line to 0,
            // including lines that already had a value, which are overwritten as well. Only then
            // can the column be tightened. The DEFAULT constraint comes last so that later inserts
            // that leave Rvc_estado out get 0 instead of failing the NOT NULL rule. Example: a
            // line added on 30/09/2021 with Rvc_estado NULL becomes 0, and a new line inserted
            // without the column afterwards also stores 0.
            db.ExecuteStoreCommand(@"UPDATE Alb_liq_lin SET Rvc_estado=0;
            ALTER TABLE Alb_liq_lin ALTER COLUMN Rvc_estado tinyint NOT NULL;
            ALTER TABLE Alb_liq_lin ADD CONSTRAINT Df_alb_liq_lin_rvc_estado DEFAULT 0 FOR Rvc_estado");
		}

        /// <summary>
        /// No statements; this step changes nothing.
        /// </summary>
        [DateTime("02/10/2021")]
        public void Actualizacion_2021_10_02()
        {
        }

        /// <summary>
        /// Empty step, nothing is sent to the database.
        /// </summary>
        [DateTime("03/10/2021")]
        public void Actualizacion_2021_10_03()
        {
        }

        /// <summary>
        /// Empty step, nothing is sent to the database.
        /// </summary>
        [DateTime("04/10/2021")]
        public void Actualizacion_2021_10_04()
        {
        }

        /// <summary>
        /// Empty step, nothing is sent to the database.
        /// </summary>
        [DateTime("05/10/2021")]
        public void Actualizacion_2021_10_05()
        {
        }

        /// <summary>
        /// Adds classification columns to Articulos and a flag to Parametros_analisis, each through
        /// its own command, so the Articulos change is already applied if the second command fails.
        /// </summary>
        [DateTime("06/10/2021")]
        public void Actualizacion_2021_10_06()
        {
            // Tipo_mosto and Clasif_calidad are both tinyint, so each can hold a code from 0 to
            // 255, and both start as NULL for every existing article; nothing in the schema limits
            // them to particular codes.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                Tipo_mosto tinyint NULL,
	                                Clasif_calidad tinyint NULL");
            // As a nullable bit, No_imp_variedad_pri has three states on existing rows: NULL until
            // set, then 0 or 1. Code that reads it has to decide how to treat NULL, since no
            // default is given.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_analisis ADD
	                                No_imp_variedad_pri bit NULL");
        }

        /// <summary>
        /// Adds a customer currency to sales invoices, as a reference to Divisas plus its exchange
        /// rate, in a single batch.
        /// </summary>
        [DateTime("07/10/2021")]
        public void Actualizacion_2021_10_07()
        {
            // The column is added before the constraint that names it. Fk_divisa_cliente is a
            // smallint because it must match the type of Divisas.Codigo for the foreign key to be
            // accepted. Cambio_divisa_cliente is decimal(14, 5): 14 digits in total, 5 of them
            // after the point, so the largest value it can store is 999999999.99999, and a rate
            // such as 1.16843 is kept exactly. Both columns are nullable, so invoices created
            // before this step have no customer currency. The constraint name differs from any key
            // on an existing currency column, and NO ACTION blocks deleting a currency that an
            // invoice still references.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD
	                                Fk_divisa_cliente smallint NULL,
	                                Cambio_divisa_cliente decimal(14, 5) NULL
                                ;
                                ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	                                FK_Facturas_venta_DivisasCliente FOREIGN KEY
	                                (
	                                Fk_divisa_cliente
	                                ) REFERENCES dbo.Divisas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Adds two flags to Parametros and then calls Enumeraciones.GeneraParametrosFijos with the
        /// same db context and the Variables of the shared dataManager member.
        /// </summary>
        [DateTime("08/10/2021")]
        public void Actualizacion_2021_10_08()
        {
            // Liq_inm_bascula_quilos_brutos and Liq_rend_quilos_brutos are nullable bits, so the
            // existing Parametros row or rows get NULL for both, and no default sets them to 0 or
            // 1.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Liq_inm_bascula_quilos_brutos BIT NULL,
	                                Liq_rend_quilos_brutos BIT NULL
                                 ");
            // This call comes after the ALTER TABLE, so the two new Parametros columns already
            // exist in the database when it runs against the same context.
            Enumeraciones.GeneraParametrosFijos(db, dataManager.Variables);
        }

        /// <summary>
        /// Last step in this range; it has no statements and sends nothing to the database.
        /// </summary>
        [DateTime("09/10/2021")]
        public void Actualizacion_2021_10_09()
        {
        }
    }
}

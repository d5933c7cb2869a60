/*
 * Schema updates for the partial BBDD class. Each public method carries a DateTime attribute
 * naming its day and sends raw ALTER TABLE statements to the database through
 * db.ExecuteStoreCommand. It passes an empty parameter array because no statement has
 * placeholders. Most add one nullable column to an existing table, and one widens existing
 * columns. The methods share only the db context and do not call each other.
 */
using System;


namespace CalreNix
{
    public partial class BBDD
    {
        #region Actualizaciones BBDD
        [DateTime("02/08/2022")]
        public void Actualizacion_2022_08_02()
        {
            // The new column is declared NULL, so SQL Server can add it to a table that already
            // holds rows and leaves them null. An ADD for a column that already exists is
            // rejected, so each update can run only once per database.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD Fecha_validacion datetime NULL", new object[] { });
        }
        [DateTime("03/08/2022")]
        public void Actualizacion_2022_08_03()
        {
        }
        [DateTime("04/08/2022")] 
        public void Actualizacion_2022_08_04()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Origen_creacion tinyint NULL", new object[] { });
        }
        [DateTime("05/08/2022")]
        public void Actualizacion_2022_08_05()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin ADD Km0 BIT NULL", new object[] { });
        }

        [DateTime("06/08/2022")]
        public void Actualizacion_2022_08_06()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Km0 BIT NULL", new object[] { });
        }
        [DateTime("07/08/2022")]
        public void Actualizacion_2022_08_07()
        {
            // The tab after ADD is plain whitespace to SQL, so the statement parses the same as
            // with a space.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Copages_lineas ADD\tLote_ref_salida nvarchar(20) NULL", new object[] { }); 
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD\tDesglose_salida_copage_con_entrada BIT NULL", new object[] { });  
        }
        [DateTime("08/08/2022")]
        public void Actualizacion_2022_08_08()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD\tFk_cc_desc_ventas_h_oper_monedero nvarchar(20) NULL", new object[] { });
        }
        [DateTime("09/08/2022")]
        public void Actualizacion_2022_08_09()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Lotes_variedades ADD Cantidad decimal(15,6) NULL", new object[] { });
        }
        [DateTime("10/08/2022")]
        public void Actualizacion_2022_08_10()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente ADD Notas_cierre nvarchar(MAX) NULL", new object[] { });
            // These three statements change existing columns instead of adding new ones, giving
            // each the type nvarchar(max) while keeping it nullable.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente_accion_respuesta ALTER COLUMN Evidencia nvarchar(max) NULL", new object[] { });
            db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente_accion_respuesta ALTER COLUMN No_conformidad nvarchar(max) NULL", new object[] { });
            db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente_accion_respuesta ALTER COLUMN Notas_auditor nvarchar(max) NULL", new object[] { });
        }
        [DateTime("11/08/2022")]
        public void Actualizacion_2022_08_11()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Formas_de_pago ADD Otros_movs_no_caja bit NULL", new object[] { });
        }
        [DateTime("12/08/2022")]
        public void Actualizacion_2022_08_12()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Users ADD Email nvarchar(100) NULL", new object[] { });
        }
        #endregion
    }
}

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("10/02/2017")]
        public void Actualizacion_2017_02_10()
        {
            string sql = @"ALTER TABLE dbo.Palets ADD Numero_palet_x_de_y int NULL,Total_palets_y int NULL";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Ped_venta ADD Leido BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
            this.db.ExecuteStoreCommand("UPDATE ped_venta set Leido=1"); //Ponemos todos los ya introducidos a leido.
        }
        [DateTimeAttribute("11/02/2017")]
        public void Actualizacion_2017_02_11()
        {
            string sql = @"ALTER TABLE dbo.Parametros ADD Recuperar_cantidad_copage BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("12/02/2017")]
        public void Actualizacion_2017_02_12()
        {
            string sql = @"ALTER TABLE dbo.Escandallo_linea ADD No_usar_en_ops_si_ficha_tecnica BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("14/02/2017")]
        public void Actualizacion_2017_02_14()
        {
            string sql = @"ALTER TABLE dbo.Parametros ADD Sistema_leidos_activado BIT NOT NULL CONSTRAINT DF_Sistema_leidos_activado DEFAULT(0),No_imprimir_propuesta_op BIT NOT NULL CONSTRAINT DF_No_imprimir_propuesta_op  DEFAULT(0),No_imprimir_lanzamiento_op BIT NOT NULL CONSTRAINT DF_No_imprimir_lanzamiento_op  DEFAULT(0),No_imprimir_cierre_op BIT NOT NULL CONSTRAINT DF_No_imprimir_cierre_op   DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("15/02/2017")]
        public void Actualizacion_2017_02_15()
        {
            string sql = @"ALTER TABLE dbo.Parametros ADD Comprobar_lotes_al_mostrar_cierre_op BIT NOT NULL CONSTRAINT DF_Comprobar_lotes_al_mostrar_cierre_op DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("16/02/2017")]
        public void Actualizacion_2017_02_16()
        {
            string sql = "ALTER TABLE Op_cierres\r\n                ADD Precio decimal (15,6) NULL";
            this.db.ExecuteStoreCommand(sql);
        }
    }
}

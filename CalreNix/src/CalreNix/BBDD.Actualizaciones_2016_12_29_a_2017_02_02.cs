/*
 * Schema-upgrade patches for the application's SQL Server database, one public method per patch,
 * each tagged with a DateTime attribute holding a day/month/year string. Every method builds T-SQL
 * text and sends it through this.db.ExecuteStoreCommand. Most patches add columns, foreign keys,
 * defaults and indexes; a few drop objects and one backfills data. The patches share no state
 * beyond this.db, but later ones build on earlier ones: Actualizacion_2017_01_19 drops columns
 * that Actualizacion_2017_01_16 adds, and Actualizacion2017_01_30 fills the Estado column added by
 * Actualizacion2017_01_28. One patch reads a SQL script embedded in the assembly and runs it batch
 * by batch.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Reflection;
using System.Collections.Generic;
using System.IO;


namespace CalreNix
{
    public partial class BBDD
    {
        #region PARCHES DE ACTUALIZACIÓN DE BBDD

        /// <summary>
        /// Each patch expects the schema left by the patches dated before it. SQL Server rejects an
        /// ADD of a column that already exists, so running a patch twice raises an error through
        /// ExecuteStoreCommand.
        /// </summary>
        [DateTime("29/12/2016")]
        public void Actualizacion_2016_12_29()
        {
            const string consulta = @"ALTER TABLE dbo.Alb_venta ADD Fecha_modificacion datetime";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("30/12/2016")]
        public void Actualizacion_2016_12_30()
        {
            const string consulta = @"ALTER TABLE dbo.Personas ADD
	                       Info_relevante_produccion nvarchar(MAX) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("31/12/2016")]
        public void Actualizacion_2016_12_31()
        {
            const string consulta = @"ALTER TABLE dbo.Parametros ADD Serie_calidad nvarchar(4) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("01/01/2017")]
        public void Actualizacion_2017_01_01()
        {
            // These NOT NULL columns can be added to a populated table only because each has a
            // DEFAULT. SQL Server writes 0 into every existing row, so existing operations read as
            // false for all four flags.
            const string consulta = @"ALTER TABLE dbo.Operaciones ADD Exclusiva BIT NOT NULL DEFAULT(0),
                        Libre BIT NOT NULL DEFAULT(0),
                        No_parar_automaticamente BIT NOT NULL DEFAULT(0),
                        Incidencia BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("02/01/2017")]
        public void Actualizacion_2017_01_02()
        {
            // Both new columns are nullable, so existing Marcajes rows simply get NULL and no
            // default is needed.
            var consulta = @"ALTER TABLE dbo.Marcajes ADD	Fk_exclusiva bigint NULL,Inicio_conjunto bit NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("03/01/2017")]
        public void Actualizacion_2017_01_03()
        {
            const string consulta = @"ALTER TABLE dbo.Articulos ADD	Cajas_por_palet int NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("04/01/2017")]
        public void Actualizacion_2017_01_04()
        {
            const string consulta = @"ALTER TABLE dbo.Op ADD Lote nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("05/01/2017")]
        public void Actualizacion_2017_01_05()
        {
            const string consulta = @"ALTER TABLE dbo.Palets ADD Bultos decimal(15,2) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("06/01/2017")]
        public void Actualizacion_2017_01_06()
        {
            var consulta = @"ALTER TABLE dbo.Marcajes ADD  Fk_centro int NULL";
            this.db.ExecuteStoreCommand(consulta);

            // The foreign key is created in a second command, after Fk_centro exists; reversing
            // the two would fail because the column would not yet be there. Existing rows hold
            // NULL, which the constraint accepts.
            consulta = @"ALTER TABLE dbo.Marcajes ADD CONSTRAINT
    FK_Marcajes_Centros FOREIGN KEY(Fk_centro) REFERENCES dbo.Centros
    (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("07/01/2017")]
        public void Actualizacion_2017_01_07()
        {
            // The three tables are changed by separate commands, and nothing in this method undoes
            // an earlier statement if a later one fails.
            var consulta = @"ALTER TABLE dbo.Marcajes ADD  Cantidad_completada_hist decimal(15,6) NULL,cantidad_pendiente_hist decimal(15,6) NULL
                        ,Cantidad_inicio_automatico decimal(15,6) NULL,Inicida_automaticamente BIT NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD Orden int NULL,Valor_habitual nvarchar(500) NULL";
            this.db.ExecuteStoreCommand(consulta);

            // Inicio_automatico follows the same NOT NULL DEFAULT(0) pattern, so every existing
            // operation starts with the flag off.
            consulta = @"ALTER TABLE dbo.Operaciones ADD Inicio_automatico BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("08/01/2017")]
        public void Actualizacion_2017_01_08()
        {
            var consulta = @"ALTER TABLE dbo.Personas ADD  Cuenta_contable_ventas nvarchar(10) NULL,Cuenta_contable_compras nvarchar(10) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("09/01/2017")]
        public void Actualizacion_2017_01_09()
        {
            var consulta = @"ALTER TABLE dbo.Articulos ADD
						Tipo_recuperacion_precio_ventas tinyint NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("10/01/2017")]
        public void Actualizacion_2017_01_10()
        {

            //COPAGES
            var consulta = @"ALTER TABLE dbo.Copages ADD Fk_calidad uniqueidentifier NULL";
            // Four tables each get a nullable uniqueidentifier Fk_calidad and then a foreign key
            // to Calidad.Id, always column first and constraint second. With NO ACTION on delete,
            // a Calidad row cannot be deleted while any of these rows points to it.
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Copages ADD CONSTRAINT
	                FK_Copages_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(consulta);

            //ALBCOMPRA
            consulta = @"ALTER TABLE dbo.Alb_compra ADD Fk_calidad uniqueidentifier NULL";
            this.db.ExecuteStoreCommand(consulta);
            
            consulta = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FK_Alb_compra_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(consulta);

            //ALBVENTA
            consulta = @"ALTER TABLE dbo.Alb_venta ADD Fk_calidad uniqueidentifier NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	                FK_Alb_venta_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(consulta);

            //PEDVENTA
            consulta = @"ALTER TABLE dbo.Ped_venta ADD Fk_calidad uniqueidentifier NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	                FK_Ped_venta_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(consulta);
            
        }

        [DateTime("11/01/2017")]
        public void Actualizacion_2017_01_11()
        {
            var consulta = @"ALTER TABLE dbo.Plantillas_calidad ADD Serie nvarchar(4) NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Series_op ADD
	                ISO_propuesta nvarchar(50) NULL,
	                ISO_lanzada nvarchar(50) NULL,
	                ISO_cerrada nvarchar(50) NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Parametros ADD
	            ISO_ped_compra nvarchar(50) NULL,
	            ISO_alb_compra nvarchar(50) NULL,
	            ISO_contrato_compra nvarchar(50) NULL,
	            ISO_contrato_venta nvarchar(50) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("12/01/2017")]
        public void Actualizacion_2017_01_12()
        {
            var consulta = @"ALTER TABLE dbo.Liquidaciones ADD Fk_cuenta_banco_cliente bigint NULL";
            this.db.ExecuteStoreCommand(consulta);

            // This constraint links Fk_cuenta_banco_cliente to Personas_cuentas.Codigo, not to
            // Liquidaciones. NULL values skip the check, so existing rows stay valid after the
            // column is added.
            consulta = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
    FK_Liquidaciones_Liquidaciones FOREIGN KEY
    (
    Fk_cuenta_banco_cliente

    ) REFERENCES dbo.Personas_cuentas
    (
    Codigo

    ) ON UPDATE  NO ACTION

     ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(consulta);

        }

        [DateTime("13/01/2017")]
        public void Actualizacion_2017_01_13()
        {
            // This is a covering index. The keys Numero then Serie let lookups by number and
            // series seek the index, and INCLUDE stores the other columns at leaf level, so those
            // queries need no base-table lookup. With DROP_EXISTING = OFF the command fails if an
            // index of that name already exists, and ONLINE = OFF keeps the table locked while it
            // builds.
            var consulta = @"CREATE NONCLUSTERED INDEX [_dta_index_Facturas_simpl_lineas_12_770101784__K3_K2_1_4_5_6_7_8_9_10_11_12_13_14_15_16_17_18_19_20_21_22_23_24_25_26_27_28_29_] ON [dbo].[Facturas_simpl_lineas]
(
	[Numero] ASC,
	[Serie] ASC
)
INCLUDE ( 	[Id],
	[Linea],
	[Fk_articulo],
	[Articulo_descripcion],
	[No_inventariable],
	[Fk_Articulo_kit],
	[Linea_kit],
	[Precio_coste_articulo],
	[Precio_bruto],
	[Precio_neto],
	[Bultos],
	[Cantidad],
	[Importe_bruto],
	[Imp_dto_pp],
	[Imp_dto_esp],
	[Tipo_calculo_dto1],
	[Valor_dto1],
	[Importe_dto1],
	[Tipo_calculo_dto2],
	[Aplicacion_dto2],
	[Valor_dto2],
	[Importe_dto2],
	[Tipo_calculo_comisiones],
	[Valor_comision1],
	[Importe_comision1],
	[Valor_comision2],
	[Importe_comision2],
	[Importe_base],
	[Valor_iva],
	[Importe_iva],
	[Valor_recargo],
	[Importe_recargo],
	[Valor_irpf],
	[Importe_irpf],
	[Importe_otros_impuestos],
	[Importe_total_linea],
	[Fk_centro_analitico1],
	[Fk_centro_analitico2],
	[Fk_codigo_iva],
	[Aplicacion_irpf],
	[Tipo_doc_asociado],
	[Serie_doc_asociado],
	[Numero_doc_asociado],
	[Id_doc_asociado],
	[Cantidad_anulada],
	[Anular_restante],
	[Observaciones],
	[Fk_cuenta_contable],
	[Orden],
	[Fk_almacen],
	[Lote],
	[Lote_etiqueta],
	[Precio_coste_lote],
	[Pmp],
	[PVP],
	[Valor_dto_esp],
	[Tarifa_iva_incluido],
	[Importe_impuestos_incluidos],
	[Pmp_lote],
	[Importe_neto]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(consulta);

            // Same pattern for the VAT table, but the key order here is Serie then Numero, the
            // reverse of the lines index, so a seek on it needs Serie in the predicate.
            consulta = @"CREATE NONCLUSTERED INDEX [_dta_index_Facturas_simpl_ivas_12_738101670__K2_K3_1_4_5_6_7_8_9_10_11_12_13_14_15] ON [dbo].[Facturas_simpl_ivas]
(
	[Serie] ASC,
	[Numero] ASC
)
INCLUDE ( 	[Id],
	[Codigo_iva],
	[Importe_base],
	[Valor_iva],
	[Importe_iva],
	[Valor_recargo],
	[Importe_recargo],
	[Valor_irpf],
	[Importe_irpf],
	[Importe_total],
	[Imp_dto_esp],
	[Imp_dto_pp],
	[Importe_neto]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("15/01/2017")]
        public void Actualizacion_2017_01_15()
        {
            var consulta = @"ALTER TABLE dbo.Palets ADD GTIN13 nvarchar(13) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("16/01/2017")]
        public void Actualizacion_2017_01_16()
        {
            var consulta = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
	                    Facturado bit NULL,
	                    Serie_facturado nvarchar(4) NULL,
	                    Numero_facturado bigint NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("17/01/2017")]
        public void Actualizacion_2017_01_17()
        {
            var consulta = @"ALTER TABLE dbo.Parametros ADD
	        rpt_etiquetas_bulto_alb_compra nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("18/01/2017")]
        public void Actualizacion_2017_01_18()
        {
            // Etiqueta_compra_texto_fila1 and Etiqueta_compra_texto_fila2 state neither NULL nor
            // NOT NULL, so their nullability follows the session's ANSI null default setting.
            var consulta = @"ALTER TABLE dbo.Parametros ADD
	                    rpt_contrato_compra nvarchar(100) NULL,
	                    rpt_pedido_compra nvarchar(100) NULL,
	                    rpt_albaran_compra nvarchar(100) NULL,
	                    rpt_contrato_venta nvarchar(100) NULL,
                        Etiqueta_compra_texto_fila1 nvarchar(150),
                        Etiqueta_compra_texto_fila2 nvarchar(150),
                        Etiqueta_compra_num_etiquetas_extra tinyint NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("19/01/2017")]
        public void Actualizacion_2017_01_19()
        {
            // Removes two of the three columns added by Actualizacion_2017_01_16, while Facturado
            // stays. Both drops are in one ALTER statement, so either both columns go or neither
            // does.
            var consulta = @"ALTER TABLE dbo.Facturas_simpl_cabecera	DROP COLUMN Serie_facturado, Numero_facturado";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("20/01/2017")]
        public void Actualizacion_2017_01_20()
        {
            // One batch of semicolon-separated statements. The DEFAULT (0) constraints apply only
            // to later inserts that omit these columns. Because the columns are nullable and added
            // without WITH VALUES, existing rows keep NULL: an existing article reads
            // Dias_caducidad NULL, while a new one inserted without it reads 0.
            var consulta = @"ALTER TABLE dbo.Articulos ADD
	                        Codigo_CN nvarchar(12) NULL,
	                        Epigrafe_IIEE nvarchar(30) NULL,
	                        Subepigrafe_clave_IIEE nvarchar(30) NULL,
	                        Dias_caducidad int NULL,
	                        Dias_consumo_preferente int NULL;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                        DF_Articulos_Dias_caducidad DEFAULT (0) FOR Dias_caducidad;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                        DF_Articulos_Dias_consumo_preferente DEFAULT (0) FOR Dias_consumo_preferente";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("21/01/2017")]
        public void Actualizacion2017_01_21()
        {
            // These table names carry no schema prefix, so SQL Server resolves them through the
            // connecting user's default schema.
            var consulta = @"ALTER TABLE Operarios
                ADD Precio_hora decimal (15,6) NULL";
            this.db.ExecuteStoreCommand(consulta);

            // Productiva defaults to 1, so every existing operation becomes productive, unlike the
            // 0 defaults used for the other bit flags in this file.
            consulta = @"ALTER TABLE Operaciones
                ADD Precio_hora decimal (15,6) NULL, Productiva BIT NOT NULL DEFAULT(1)";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE Marcajes
                ADD Coste_operacion decimal (15,2) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("22/01/2017")]
        public void Actualizacion2017_01_22()
        {
            var consulta = @"ALTER TABLE dbo.Articulos ADD
	                     No_reservar_lotes_ped bit NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Ped_venta_lineas ADD
	                    Referencia nvarchar(150) NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("23/01/2017")]
        public void Actualizacion2017_01_23()
        {
            var consulta = @"ALTER TABLE dbo.Series_copages ADD
	                     No_pondera_precio bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("24/01/2017")]
        public void Actualizacion2017_01_24()
        {
            // The default constraint is given an explicit name, so it can later be dropped by that
            // name rather than by a system-generated one.
            var consulta = @"ALTER TABLE dbo.Articulos_agrupaciones ADD
	Grupo_habitual_inventarios bit NOT NULL CONSTRAINT DF_Articulos_agrupaciones_Grupo_habitual_inventarios DEFAULT (0)";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("25/01/2017")]
        public void Actualizacion2017_01_25()
        {
            // The foreign key must be dropped before the column, because SQL Server refuses to
            // drop a column that a constraint still references.
            var consulta = @"ALTER TABLE dbo.Articulos
    DROP CONSTRAINT FK_Articulos_Grupos_articulos";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Articulos
    DROP COLUMN Fk_grupo_articulo";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("26/01/2017")]
        public void Actualizacion2017_01_26()
        {
            var consulta = @"ALTER TABLE dbo.Almacenes ADD
	                     Clasificacion_ECO tinyint NULL";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Articulos ADD
	                     Clasificacion_ECO tinyint NULL";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("27/01/2017")]
        public void Actualizacion2017_01_27()
        {
            var consulta = @"ALTER TABLE dbo.Contratos_venta_lineas ADD
	                      Fk_ficha_tecnica nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(consulta);
            // The constraint is added only after Fk_ficha_tecnica exists. Existing lines hold NULL
            // there, which passes the check against FT_articulos.Codigo_FT.
            consulta = @"ALTER TABLE dbo.Contratos_venta_lineas ADD CONSTRAINT
	                FK_Contratos_venta_lineas_FT_articulos FOREIGN KEY
	                (
	                Fk_ficha_tecnica
	                ) REFERENCES dbo.FT_articulos
	                (
	                Codigo_FT
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("28/01/2017")]
        public void Actualizacion2017_01_28()
        {
            var consulta = @"ALTER TABLE dbo.Copages ADD
	                     Estado Tinyint NULL";
            this.db.ExecuteStoreCommand(consulta);
            // Permitir_lanzar_op_sin_lotes is NOT NULL with DEFAULT(0), so the setting starts off
            // for existing Parametros rows.
            consulta = @"ALTER TABLE dbo.Parametros ADD
	                     Permitir_lanzar_op_sin_lotes BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("29/01/2017")]
        public void Actualizacion2017_01_29()
        {
            var consulta = @"ALTER TABLE dbo.Parametros ADD
	                     Permitir_borrar_reserva_lote BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("30/01/2017")]
        public void Actualizacion2017_01_30()
        {
            var consulta = @"ALTER TABLE dbo.Op ADD Fk_maquina nvarchar(10) NULL";
            this.db.ExecuteStoreCommand(consulta);
            // ON UPDATE CASCADE makes a change to Maquinas.Codigo rewrite the matching Fk_maquina
            // values in Op, while NO ACTION on delete blocks deleting a machine that is still
            // referenced.
            consulta = @"
            ALTER TABLE dbo.Op ADD CONSTRAINT
            FK_Op_Maquinas FOREIGN KEY
            (
            Fk_maquina
            ) REFERENCES dbo.Maquinas
            (
            Codigo
            ) ON UPDATE  CASCADE 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(consulta);

            consulta = @"
            ALTER TABLE dbo.Copages ADD
            Fk_maquina nvarchar(10) NULL";
            this.db.ExecuteStoreCommand(consulta);

            // Copages gets the same cascade-on-update, no-action-on-delete link to Maquinas, again
            // created after its column.
            consulta = @"
            ALTER TABLE dbo.Copages ADD CONSTRAINT
            FK_Copages_Maquinas FOREIGN KEY
            (
            Fk_maquina
            ) REFERENCES dbo.Maquinas
            (
            Codigo
            ) ON UPDATE  CASCADE 
            ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(consulta);

            // Backfills the Estado column added by Actualizacion2017_01_28. Rows still NULL get 2,
            // and rows that already have a value are left alone. It runs after the schema commands
            // in this method.
            this.db.ExecuteStoreCommand("update copages set estado = 2 where estado IS NULL");
        }

        [DateTime("31/01/2017")]
        public void Actualizacion2017_01_31()
        {
            // The IF NOT EXISTS check on sys.indexes matches both the index name and the
            // Asientos_linea object id. When the index is already there, creation is skipped, so
            // unlike Actualizacion_2017_01_13 this patch can run again without error.
            string consulta = @"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name='_dta_index_Asientos_linea_6_1413580074__K3_1_2_4_5_6_7_8_9_10_11_12_13_14_15_16_17_18_19_20_21_22' 
AND object_id = OBJECT_ID('[dbo].[Asientos_linea]'))
CREATE NONCLUSTERED INDEX [_dta_index_Asientos_linea_6_1413580074__K3_1_2_4_5_6_7_8_9_10_11_12_13_14_15_16_17_18_19_20_21_22] ON [dbo].[Asientos_linea]
(
	[fk_asientos_cabecera] ASC
)
INCLUDE ( 	[id],
	[importe],
	[fk_cuenta_debe],
	[fk_cuenta_haber],
	[concepto],
	[serie],
	[num_documento],
	[fk_divisa],
	[cambio],
	[efectivo],
	[fecha],
	[importe_origen],
	[fk_asiento_contra_auto],
	[fk_asiento_contra_manual],
	[id_punteo],
	[Saldo],
	[Num_linea],
	[fk_tipo_documentacion],
	[SerieTipoDoc],
	[regularizacion],
	[importe_regularizacion]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(consulta);
        }

        [DateTime("01/02/2017")]
        public void Actualizacion_2017_02_01()
        {
            Assembly _assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no resource has that exact name, and the
            // StreamReader constructor then throws ArgumentNullException. The script must
            // therefore be embedded in this assembly under that name.
            StreamReader _textStreamReader = new StreamReader(_assembly.GetManifestResourceStream("CalreNix.Scripts.Script_indices5.sql"));
            string sql = _textStreamReader.ReadToEnd();

            // The split below works on the text returned by QuitaEspaciosFinal, not on the raw
            // file content.
            sql = QuitaEspaciosFinal(sql);
            // GO is a batch separator for client tools, not T-SQL, so the text is split on it and
            // each batch is sent alone. The separator is matched as the exact text GO followed by
            // CR LF, so the script is expected to use CR LF line endings. For example,
            // "A\r\nGO\r\nB\r\nGO\r\n" gives "A\r\n" and "B\r\n", and RemoveEmptyEntries drops the
            // empty piece after the final GO.
            List<string> sqls = sql.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (string item in sqls)
            {
                // Batches run in file order, so a batch can rely on objects created by an earlier
                // one. An exception stops the loop and leaves the later batches unrun.
                this.db.ExecuteStoreCommand(item);
            }
            // Close and Dispose are reached only when every batch succeeds; an exception thrown
            // above skips them.
            _textStreamReader.Close();
            _textStreamReader.Dispose();

        }

        [DateTime("02/02/2017")]
        public void Actualizacion_2017_02_02()
        {
            // One batch that adds the Fk_marca column, then the foreign key to Marca.Codigo, then
            // a Titular column on Marca, with statements separated by semicolons and run in order.
            // NO ACTION blocks deleting a Marca that an article still references, and articles
            // with NULL Fk_marca are not checked.
            var consulta = @"ALTER TABLE dbo.Articulos ADD
	                    Control_pesos bit NULL,
	                    Fk_marca int NULL;
	
                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                    FK_Articulos_Marca FOREIGN KEY
	                    (
	                    Fk_marca
	                    ) REFERENCES dbo.Marca
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
	 
                    ALTER TABLE dbo.Marca ADD
	                    Titular nvarchar(100) NULL;";
            this.db.ExecuteStoreCommand(consulta);
        }

        #endregion
    }
}

/*
 * Evolves the SQL Server schema behind BBDD one step at a time. Each public method carries a
 * DateTimeAttribute and sends its DDL text to the store through this.db.ExecuteStoreCommand, one
 * statement per call, and ignores the returned count. The steps share only that connection and the
 * schema they leave behind. Many of them assume that earlier-dated steps have already run: columns
 * are added and later dropped or renamed, tables are created and then altered, and constraints are
 * dropped before being re-added under the same name. Nothing within a method rolls back its
 * earlier statements when a later one throws, so a failed step can leave the schema partly
 * changed.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("25/12/2014")]
        public void Actualizacion_2014_12_25()
        {
            // Existing rows get NULL in the new nullable column, so the step succeeds on a
            // populated table. Running the step a second time throws, because SQL Server rejects
            // adding a column that already exists.
            String sql = "ALTER TABLE dbo.Cartera_vencimientos ADD Num_registro_caja bigint NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("26/12/2014")]
        public void Actualizacion_2014_12_26()
        {
            // The two columns are added by separate statements, so if the second one fails,
            // Nombre_representante_empresa stays in place.
            String sql = "ALTER TABLE dbo.Expediente ADD Nombre_representante_empresa nvarchar(200)";
            this.db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Expediente ADD Iniciales_auditor nvarchar(3)";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("27/12/2014")]
        public void Actualizacion_2014_12_27()
        {
            // This removes the Iniciales_auditor column added by the previous step, so after both
            // steps Expediente keeps only Nombre_representante_empresa from that pair. The
            // statement throws if the column is absent, which makes this step depend on the
            // previous one having run.
            String sql = "ALTER TABLE dbo.Expediente DROP COLUMN Iniciales_auditor";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("28/12/2014")]
        public void Actualizacion_2014_12_28()
        {
            String sql = "ALTER TABLE dbo.Personas_cuentas ADD Bic nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("29/12/2014")]
        public void Actualizacion_2014_12_29()
        {
            // The constraint has to be dropped first because it is re-created under the same name,
            // and SQL Server refuses a second constraint whose name is already in use. Together,
            // the two statements change the delete rule between
            // Asientos_linea.fk_asientos_cabecera and Asientos_cabecera.id.
            String sql = @"ALTER TABLE dbo.Asientos_linea
	DROP CONSTRAINT FK_Asientos_linea_Asientos_cabecera"; 
            this.db.ExecuteStoreCommand(sql);

            // With ON DELETE CASCADE, deleting one Asientos_cabecera row also deletes every
            // Asientos_linea row whose fk_asientos_cabecera equals that row's id. NO ACTION on
            // update still rejects changing an id that lines point at.
            sql = @"ALTER TABLE dbo.Asientos_linea ADD CONSTRAINT
	FK_Asientos_linea_Asientos_cabecera FOREIGN KEY
	(
	fk_asientos_cabecera
	) REFERENCES dbo.Asientos_cabecera
	(
	id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE ";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("30/12/2014")]
        public void Actualizacion_2014_12_30()
        {
            String sql = @"ALTER TABLE dbo.Alb_compra_lineas_lotes ADD	Añada int NULL"; 
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("01/01/2015")]
        public void Actualizacion_2015_01_01()
        {
            // The statements must run in this order, because Fk_asiento_linea has to exist on
            // cartera_vencimientos before the constraint naming it can be added.
            String sql = @"ALTER TABLE dbo.Asientos_linea ADD
	SerieTipoDoc nvarchar(4) NULL";
            this.db.ExecuteStoreCommand(sql);

            // The column is nullable, so existing vencimientos rows hold NULL and pass the check
            // that the constraint in the next statement runs.
            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD
                    Fk_asiento_linea uniqueidentifier NULL"; 
            this.db.ExecuteStoreCommand(sql);

            // NO ACTION on delete means an Asientos_linea row referenced by a vencimiento cannot
            // be deleted until that vencimiento's Fk_asiento_linea is cleared or changed.
            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
                    FK_cartera_vencimientos_Asientos_linea FOREIGN KEY
                    (
                    Fk_asiento_linea
                    ) REFERENCES dbo.Asientos_linea
                    (
                    id
                    ) ON UPDATE  NO ACTION 
	                    ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("02/01/2015")]
        public void Actualizacion_2015_01_02()
        {
            // Fk_color is added as nullable, so every existing Marca row holds NULL and the
            // constraint added next validates without matching any Libros_color code. From then
            // on, a non-null Fk_color must equal an existing Libros_color.Codigo.
            String sql = @"ALTER TABLE dbo.Marca ADD Fk_color NVARCHAR(2) NULL";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Marca ADD CONSTRAINT
                FK_Marca_Libros_color FOREIGN KEY
                (Fk_color) REFERENCES dbo.Libros_color (Codigo) ";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("04/01/2015")]
        public void Actualizacion_2015_01_04()
        {
            // One ALTER adds both columns, so either both appear or, if the statement fails,
            // neither does.
            String sql = @"ALTER TABLE dbo.Marca ADD Variedad NVARCHAR(50), Envejecimiento NVARCHAR(20)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("05/01/2015")]
        public void Actualizacion_2015_01_05()
        {
            // decimal(15,6) keeps six digits after the point, so a value such as 0.75 is stored as
            // 0.750000.
            String sql = @"ALTER TABLE dbo.Marca ADD Volumen decimal (15,6)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("06/01/2015")]
        public void Actualizacion_2015_01_06()
        {
            String sql = @"ALTER TABLE dbo.Parametros ADD Password_excel_expedientes nvarchar(50)";
            this.db.ExecuteStoreCommand(sql);
            // Fk_direccion is added before the constraint that names it. Rows already in
            // Expediente hold NULL there and so pass the constraint check.
            sql = @"ALTER TABLE dbo.Expediente ADD Fk_direccion uniqueidentifier";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Expediente ADD CONSTRAINT
	            FK_Expediente_personas_direcciones FOREIGN KEY (Fk_direccion) REFERENCES dbo.Personas_direcciones (Codigo)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("07/01/2015")]
        public void Actualizacion_2015_01_07()
        {
            // Adding a NOT NULL column to a table that already has rows only works because of
            // DEFAULT(0): SQL Server fills each existing line with 0, and without a default the
            // statement fails on any non-empty table. The same column goes into seven line tables
            // one statement at a time, so a failure part way leaves the earlier tables changed.
            String sql = @"ALTER TABLE dbo.Ped_venta_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Alb_venta_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Facturas_venta_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Pres_venta_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Ped_compra_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Alb_compra_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Fac_compra_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("08/01/2015")]
        public void Actualizacion_2015_01_08()
        {
            // This uses the same DEFAULT(0) pattern as the line tables in the previous step, here
            // for Tarifas_articulo_persona.
            String sql = @"ALTER TABLE dbo.Tarifas_articulo_persona ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("09/01/2015")]
        public void Actualizacion_2015_01_09()
        {
            String sql = @"ALTER TABLE dbo.Liquidaciones ADD Ivas_modificados bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("10/01/2015")]
        public void Actualizacion_2015_01_10()
        {
            // Fk_cc_contrapartida must exist before the constraint added next, and since existing
            // rows hold NULL there, that constraint's check passes. Valor_iva_contable as
            // decimal(5,2) holds values up to 999.99.
            String sql = @"ALTER TABLE dbo.Fac_compra_ivas ADD Valor_iva_contable decimal(5,2) NULL,Importe_iva_contable decimal(15,6),Fk_cc_contrapartida nvarchar(12) NULL";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Fac_compra_ivas ADD CONSTRAINT
	            FK_Fac_compra_ivas_asientos_cuentas_contables FOREIGN KEY (Fk_cc_contrapartida) REFERENCES dbo.Asientos_cuentas_contables (Codigo)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("11/01/2015")]
        public void Actualizacion_2015_01_11()
        {
            // Ivas receives the same Valor_iva_contable and Fk_cc_contrapartida pair, and the same
            // kind of constraint to Asientos_cuentas_contables, as Fac_compra_ivas did in the
            // previous step.
            String sql = @"ALTER TABLE dbo.Ivas ADD Valor_iva_contable decimal(5,2) NULL,Fk_cc_contrapartida nvarchar(12) NULL";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Ivas ADD CONSTRAINT
	            FK_Ivas_asientos_cuentas_contables FOREIGN KEY (Fk_cc_contrapartida) REFERENCES dbo.Asientos_cuentas_contables (Codigo)";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("12/01/2015")]
        public void Actualizacion_2015_01_12()
        {
            String sql = @"ALTER TABLE dbo.Parametros ADD Raiz_asientos_alralia nvarchar(3) NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("13/01/2015")]
        public void Actualizacion_2015_01_13()
        {
            String sql = @"ALTER TABLE dbo.Asientos_cabecera ADD Usuario_modificacion nvarchar(30) NULL, Fecha_modificacion datetime";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("14/01/2015")]
        public void Actualizacion_2015_01_14()
        {
            String sql = @"ALTER TABLE dbo.cartera_vencimientos ADD Serie_fac_proveedor nvarchar(4) NULL, Numero_fac_proveedor bigint NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("15/01/2015")]
        public void Actualizacion_2015_01_15()
        {
            // Creating the index fails if Asientos_cabecera already holds two rows with the same
            // (fk_ejercicio_contable, numero_asiento) pair. Once it exists, inserting a second row
            // with numero_asiento 5 in an ejercicio that already has a 5 raises an error, while 5
            // in a different ejercicio is accepted.
            String sql = @"CREATE UNIQUE INDEX IX_AsientosCabecera ON Asientos_cabecera (fk_ejercicio_contable, numero_asiento)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("16/01/2015")]
        public void Actualizacion_2015_01_16()
        {
            String sql = @"ALTER TABLE dbo.Parametros ADD
	                            Cierre_fact_recibidas datetime NULL,
	                            Cierre_fact_emitidas datetime NULL,
	                            Cierre_asientos datetime NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("17/01/2015")]
        public void Actualizacion_2015_01_17()
        {
            // The three origin columns are nullable, so existing entries get NULL. The constraint
            // added next points the table at itself: a non-null Fk_asiento_origen must equal the
            // id of an Asientos_cabecera row, and under the default NO ACTION rule an entry named
            // as an origin cannot be deleted while others reference it.
            String sql = @"ALTER TABLE dbo.Asientos_cabecera ADD Fk_asiento_origen uniqueidentifier, Ejercicio_origen smallint, Numero_asiento_origen int";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Asientos_cabecera ADD CONSTRAINT
	            FK_Asientos_cabecera_asientos_cabecera FOREIGN KEY (Fk_asiento_origen) REFERENCES dbo.Asientos_cabecera (id)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("18/01/2015")]
        public void Actualizacion_2015_01_18()
        {
            // DEFAULT(0) lets the NOT NULL bit be added to a populated Articulos table, and
            // existing articles read 0.
            String sql = @"ALTER TABLE dbo.Articulos ADD Articulo_libros BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("19/01/2015")]
        public void Actualizacion_2015_01_19()
        {
            // The two statements are independent. Descualificado is added before Q_D is dropped,
            // so a failure on the drop still leaves the new column in place. DROP COLUMN throws if
            // Q_D is missing or if a constraint still depends on it.
            String sql = @"ALTER TABLE dbo.Libros_movimientos ADD Descualificado BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Libros_movimientos DROP COLUMN Q_D";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("20/01/2015")]
        public void Actualizacion_2015_01_20()
        {
            // The table is created with its primary key inline, and the two foreign keys follow
            // once it exists. WITH CHECK validates current rows, which finds nothing here because
            // the table is new and empty.
            String sql = @"CREATE TABLE [dbo].[Liquidaciones_lineas_repartos](
	        [id] [uniqueidentifier] NOT NULL,
	        [fk_codigo_reparto] [smallint] NOT NULL,
	        [importe] [decimal](15, 6) NOT NULL,
            [Fk_liquidacion] [bigint] NOT NULL,
	        [fk_linea] [int] NOT NULL,
             CONSTRAINT [PK_Liquidaciones_lineas_repartos] PRIMARY KEY CLUSTERED 
            (
	            [id] ASC
            ) ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);
            // ON UPDATE CASCADE means that changing a codigo in Asientos_codigos_reparto rewrites
            // fk_codigo_reparto in every reparto row that uses it. Deletes keep the default NO
            // ACTION, so a code still in use cannot be deleted.
            sql = @"ALTER TABLE [dbo].[Liquidaciones_lineas_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_lineas_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
            REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
            ON UPDATE CASCADE";
            this.db.ExecuteStoreCommand(sql);
            // Each reparto belongs to one Liquidaciones_lineas row identified by the pair
            // (Fk_liquidacion, Linea), which must be a primary or unique key there. ON DELETE
            // CASCADE means deleting that line deletes its repartos as well.
            sql = @"ALTER TABLE [dbo].[Liquidaciones_lineas_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_lineas_repartos_Liquidaciones_lineas] FOREIGN KEY([fk_liquidacion],[fk_linea])
            REFERENCES [dbo].[Liquidaciones_lineas] ([Fk_liquidacion],[Linea])
            ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("21/01/2015")]
        public void Actualizacion_2015_01_21()
        {
            // Adding the constraint checks existing rows, so it fails if any
            // Liquidaciones_lineas_param.Parametro has no matching Parametros_analisis.Codigo.
            // Afterwards, changing a Codigo updates it in the parameter rows, and deleting one
            // removes those rows.
            String sql = @"ALTER TABLE dbo.Liquidaciones_lineas_param ADD CONSTRAINT FK_Liquidaciones_lineas_param_Parametros_analisis FOREIGN KEY(Parametro) REFERENCES dbo.Parametros_analisis(Codigo) ON UPDATE  CASCADE ON DELETE  CASCADE";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("22/01/2015")]
        public void Actualizacion_2015_01_22()
        {
            String sql = @"ALTER TABLE dbo.Personas ADD Codigo_secundario nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(sql);
            // Both flags are NOT NULL with DEFAULT(0), so existing Parametros rows read 0 for
            // each.
            sql = @"ALTER TABLE dbo.Parametros ADD Imp_cod_secundario_articulo BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Parametros ADD Imp_cod_secundario_persona BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("23/01/2015")]
        public void Actualizacion_2015_01_23()
        {
            String sql = @"ALTER TABLE dbo.Articulos ADD Codigo_secundario nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("24/01/2015")]
        public void Actualizacion_2015_01_24()
        {
            String sql = @"ALTER TABLE dbo.Personas_direcciones ADD Tipo_direccion tinyint NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("26/01/2015")]
        public void Actualizacion_2015_01_26()
        {
            String sql = @"ALTER TABLE dbo.Centros ADD
	                        gs1_indicador_extension nvarchar(1) NULL,
	                        gs1_prefijo nvarchar(2) NULL,
	                        gs1_codigo_empresa nvarchar(8) NULL,
	                        gs1_contador int NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("27/01/2015")]
        public void Actualizacion_2015_01_27()
        {
            // The table is created without a key and without foreign keys. The next statement adds
            // the clustered primary key on Id, which works because Id is declared NOT NULL.
            // Codigo_centro, Codigo_articulo and the document fields are plain columns, not
            // constrained to other tables.
            String sql = @"CREATE TABLE dbo.Etiquetas_palets
	                        (
	                        Id uniqueidentifier NOT NULL,
	                        Codigo_centro int NULL,
	                        Desde_sscc nvarchar(18) NULL,
	                        Hasta_sscc nvarchar(18) NULL,
	                        Tipo_doc tinyint NULL,
	                        Serie_doc nvarchar(4) NULL,
	                        Numero_doc bigint NULL,
	                        Numero_lin_doc smallint NULL,
	                        Cantidad_doc decimal(15, 6) NULL,
	                        Tipo_etiqueta tinyint NULL,
	                        Codigo_articulo nvarchar(15) NULL,
	                        Lote nvarchar(20) NULL,
	                        Codigo_ean nvarchar(15) NULL,
	                        Fecha_fab datetime NULL,
	                        Fecha_cad datetime NULL,
	                        Numero_palets int NULL,
	                        Cajas_palet int NULL,
	                        Cantidad_caja tinyint NULL,
	                        Num_etiquetas_palets tinyint NULL,
	                        Unidades_medida nvarchar(15) NULL,
	                        Usuario_creacion nvarchar(30) NULL,
	                        Usuario_modificacion nvarchar(30) NULL,
	                        Fecha_creacion datetime NULL
	                        )  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);
            // IGNORE_DUP_KEY = OFF makes an insert with an Id that already exists fail outright
            // instead of being silently skipped.
            sql = @"ALTER TABLE dbo.Etiquetas_palets ADD CONSTRAINT
	                        PK_Etiquetas_palets PRIMARY KEY CLUSTERED 
	                        (
	                        Id
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("28/01/2015")]
        public void Actualizacion_2015_01_28()
        {
            // DEFAULT(1) fills every existing movement with Fk_centro 1. The constraint added next
            // therefore fails on a non-empty Libros_movimientos unless Centros has a row with
            // Codigo 1.
            String sql = @"alter table Libros_movimientos ADD Fk_centro int  NOT NULL DEFAULT(1)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
	    FK_Libros_movimientos_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sql);
            // This links Libros_grupo_mov.Fk_tipo_movimiento to Libros_tipos_movimientos.Codigo.
            // The check runs on existing rows, so a grupo row holding an unknown tipo makes this
            // statement fail after the two earlier statements have already been applied.
            sql = @"ALTER TABLE dbo.Libros_grupo_mov ADD CONSTRAINT
            FK_Libros_grupo_mov_Libros_tipos_movimientos FOREIGN KEY
            (
            Fk_tipo_movimiento
            ) REFERENCES dbo.Libros_tipos_movimientos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("29/01/2015")]
        public void Actualizacion_2015_01_29()
        {
            // This follows the same pattern as the previous step, for Libros_grupo_mov: existing
            // groups get centre 1, which must exist in Centros for the constraint to be added.
            String sql = @"alter table Libros_grupo_mov ADD Fk_centro int  NOT NULL DEFAULT(1)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Libros_grupo_mov ADD CONSTRAINT
	    FK_Libros_grupo_mov_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("30/01/2015")]
        public void Actualizacion_2015_01_30()
        {
            // Etiquetas_palets must already exist, so this depends on the step that created it.
            String sql = @"ALTER TABLE dbo.Etiquetas_palets ADD Fecha datetime NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("31/01/2015")]
        public void Actualizacion_2015_01_31()
        {
            String sql = @"ALTER TABLE dbo.Ivas ADD Mensaje nvarchar(1000) NULL";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Personas_direcciones ADD Vat nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("01/02/2015")]
        public void Actualizacion_2015_02_01()
        {
            // sp_RENAME needs no EXEC here because it is the first statement of the batch. The
            // argument 'COLUMN' makes it read the first argument as table.column, and afterwards
            // queries must use Anyada on Libros_movimientos.
            String sql = @"sp_RENAME 'Libros_movimientos.Añada' , 'Anyada', 'COLUMN'";
            this.db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("02/02/2015")]
        public void Actualizacion_2015_02_02()
        {
            // This changes Cantidad_doc from decimal(15,6), as the table was created, to bigint,
            // so the column can no longer hold fractional quantities.
            String sql = @"ALTER TABLE Etiquetas_palets ALTER COLUMN Cantidad_doc bigint NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("03/02/2015")]
        public void Actualizacion_2015_02_03()
        {
            String sql = @"ALTER TABLE Expediente_tarea ADD Fecha_apertura_sistema datetime";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("04/02/2015")]
        public void Actualizacion_2015_02_04()
        {
            String sql = @"ALTER TABLE Parametros ADD Prefijo_alralia_clientes nvarchar(10)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Parametros ADD Prefijo_alralia_proveedores nvarchar(10)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Pres_venta ADD Fecha_prevista_entrega Datetime NULL";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("05/02/2015")]
        public void Actualizacion_2015_02_05()
        {
            // After these renames, the Prefijo_alralia_* names added in the previous step no longer
            // exist. Queries must use the Prefijo_cc_* names.
            String sql = @"sp_RENAME 'Parametros.Prefijo_alralia_clientes' , 'Prefijo_cc_clientes', 'COLUMN'";
            this.db.ExecuteStoreCommand(sql);
            sql = @"sp_RENAME 'Parametros.Prefijo_alralia_proveedores' , 'Prefijo_cc_proveedores', 'COLUMN'";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTimeAttribute("06/02/2015")]
        public void Actualizacion_2015_02_06()
        {
            String sql = @"ALTER TABLE Parametros ADD Digitos_cuentas_contables int NULL";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTimeAttribute("07/02/2015")]
        public void Actualizacion_2015_02_07()
        {
            String sql = @"ALTER TABLE Parametros ADD Prefijo_cc_acreedores nvarchar(10) NULL";
            this.db.ExecuteStoreCommand(sql);
            // Es_acreedor has no default, so existing Personas rows read NULL rather than 0.
            sql = @"ALTER TABLE Personas ADD Es_acreedor BIT NULL";
            this.db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("08/02/2015")]
        public void Actualizacion_2015_02_08()
        {
            String sql = "";
            // Any exception from the drop, such as the constraint not being present, is swallowed,
            // and the re-add below runs regardless. Without the catch, a database lacking the
            // constraint would never reach the statement that creates it.
            try
            {
                sql = @"ALTER TABLE dbo.Libros_movimientos	DROP CONSTRAINT FK_Libros_movimientos_Libros_grupo_mov";
                this.db.ExecuteStoreCommand(sql);
            }
            catch(Exception)
            {
            }
            // The constraint is re-added under the same name with ON DELETE CASCADE, so deleting a
            // Libros_grupo_mov row deletes every Libros_movimientos row whose Fk_movimiento equals
            // its Movimiento. This statement is not guarded, so it throws if the name is still
            // taken.
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
	            FK_Libros_movimientos_Libros_grupo_mov FOREIGN KEY
	            (
	            Fk_movimiento
	            ) REFERENCES dbo.Libros_grupo_mov
	            (
	            Movimiento
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  CASCADE";
            this.db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("09/02/2015")]
        public void Actualizacion_2015_02_09()
        {
            String sql = @"ALTER TABLE dbo.Parametros ADD
	                            Fecha_cierre_expedientes datetime NULL,
	                            Fecha_cierre_libros datetime NULL";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Expediente ADD
	                            Fecha_prevista_auditoria datetime NULL";
            this.db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("10/02/2015")]
        public void Actualizacion_2015_02_10()
        {
            // Es_visita_prevista is NOT NULL with default 0, so existing visits read 0, while the
            // nullable Fk_expediente starts as NULL everywhere.
            String sql = @"ALTER TABLE dbo.Representante_visita ADD
	                            Fk_expediente uniqueidentifier NULL,
	                            Es_visita_prevista bit NOT NULL default 0";
            this.db.ExecuteStoreCommand(sql);
            // WITH CHECK validates existing rows, which all hold NULL in Fk_expediente at this
            // point and so pass. The following CHECK CONSTRAINT statement enables the constraint
            // for later inserts and updates.
            sql = @"ALTER TABLE [dbo].[Representante_visita]  WITH CHECK ADD  CONSTRAINT [FK_Representante_visita_expediente] FOREIGN KEY([Fk_expediente])
            REFERENCES [dbo].[Expediente] ([Id])";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Representante_visita] CHECK CONSTRAINT [FK_Representante_visita_expediente]";
            this.db.ExecuteStoreCommand(sql);


        }
        [DateTimeAttribute("11/02/2015")]
        public void Actualizacion_2015_02_11()
        {
        }
        [DateTimeAttribute("12/02/2015")]
        public void Actualizacion_2015_02_12()
        {
            // Order matters here: the foreign key from cartera_vencimientos must go before
            // cartera_tipo_documento can be dropped, since SQL Server refuses to drop a table that
            // a foreign key references. This first statement has no existence guard, so if the
            // constraint is absent it throws and neither later statement runs.
            String sql = @"ALTER TABLE dbo.cartera_vencimientos DROP CONSTRAINT FK_cartera_vencimientos_cartera_tipo_documento";
            this.db.ExecuteStoreCommand(sql);
            // The guard drops the table only when sys.objects lists it as a user table (type 'U'),
            // so this statement does not throw when the table is already gone.
            sql = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[cartera_tipo_documento]') AND type in (N'U')) DROP TABLE [dbo].[cartera_tipo_documento]";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.cartera_vencimientos DROP COLUMN fk_clase_doc";
            this.db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("13/02/2015")]
        public void Actualizacion_2015_02_13()
        {
            // Factura_cobro_anticipado is NOT NULL with default 0, so existing invoices read 0.
            // The final serie and numero columns start as NULL.
            String sql = @"ALTER TABLE dbo.Facturas_venta ADD Serie_factura_final nvarchar(4), Numero_factura_final bigint, Factura_cobro_anticipado bit not null default 0";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Parametros ADD Serie_facturas_cobros_anticipados nvarchar(4)";
            this.db.ExecuteStoreCommand(sql);
            // A non-null Serie_facturas_cobros_anticipados must now name an existing
            // Series_facturas_venta.Serie. The column was just added, so existing Parametros rows
            // hold NULL and the check passes.
            sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	            FK_Parametros_Series_facturas_venta_cobros_ant FOREIGN KEY (Serie_facturas_cobros_anticipados) REFERENCES dbo.Series_facturas_venta (Serie)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("14/02/2015")]
        public void Actualizacion_2015_02_14()
        {
            // Pmp_lote is added to four lot tables in turn here and to three more tables in the
            // next step. Each statement is separate, so a failure stops the step after the tables
            // already altered.
            String sql = @"ALTER TABLE Alb_compra_lineas_lotes
                ADD Pmp_lote decimal(15,6)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Alb_venta_lineas_lotes
                ADD Pmp_lote decimal(15,6)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Fac_compra_lineas_lotes
                ADD Pmp_lote decimal(15,6)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Facturas_venta_lineas_lotes
                ADD Pmp_lote decimal(15,6)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("15/02/2015")]
        public void Actualizacion_2015_02_15()
        {
            String sql = @"ALTER TABLE Facturas_simpl_lineas
                ADD Pmp_lote decimal(15,6)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Alb_liq_lin
                ADD Pmp_lote decimal(15,6)";
            this.db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Movimientos
                ADD Pmp_lote decimal(15,6)";
            this.db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("16/02/2015")]
        public void Actualizacion_2015_02_16()
        {
            // Precio_original uses the same decimal(15,6) type as the Pmp_lote column that the
            // previous step added to Movimientos.
            String sql = @"ALTER TABLE Movimientos
                ADD Precio_original decimal(15,6)";
            this.db.ExecuteStoreCommand(sql);
        }
    }
}

/*
 * Applies a sequence of SQL Server schema changes, one method per step, each marked with a
 * DateTime attribute holding a dd/MM/yyyy string, with most of them passing one or more T-SQL
 * batches to db.ExecuteStoreCommand. The steps add, widen or drop columns, create tables, indexes
 * and foreign keys, and in a few cases update or delete rows. Later steps rely on earlier ones.
 * The unique index on Emcs.Num_ref_local needs the column added the step before, and the
 * Fk_almacen change needs the Op_lotes_cargados table created the step before, so the steps have
 * to run in date order. No method checks whether its change is already present, so a second run of
 * an ADD or CREATE fails because the object already exists.
 */
using System;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {
        #region Actualizaciones SQL 

        /// <summary>
        /// Adds six nullable nvarchar(4) columns to Secciones in a single ALTER TABLE, as three
        /// pairs with one _regimen_general and one _regimen_agrario column each. Every existing row
        /// receives NULL in all six.
        /// </summary>
        [DateTime("29/12/2019")]
        public void Actualizacion_2019_12_29()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Secciones 
                                        ADD Fk_serie_liquidacion_regimen_general nvarchar(4) NULL
                                        , Fk_serie_liquidacion_regimen_agrario nvarchar(4) NULL
                                        , Fk_libro_regimen_general nvarchar(4) NULL
                                        , Fk_libro_regimen_agrario nvarchar(4) NULL
                                        , Fk_serie_pago_regimen_general nvarchar(4) NULL
                                        , Fk_serie_pago_regimen_agrario nvarchar(4) NULL");
        }

        [DateTime("30/12/2019")]
        public void Actualizacion_2019_12_30()
        {
            // Fecha_cierre is nullable with no default, so existing bank account rows keep NULL
            // until something sets it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cuentas_banco_Empresa ADD Fecha_cierre Datetime NULL");


            // Num_ref_local is limited to 11 characters. The filtered unique index created in the
            // next step is built on this column, so that step fails if this one has not run.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Emcs ADD Num_ref_local nvarchar(11) NULL");
        }

        [DateTime("01/01/2020")]
        public void Actualizacion_2020_01_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Emcs ADD Csv nvarchar(40) NULL");
        }

        /// <summary>
        /// Needs Emcs.Num_ref_local, which the step that adds Fecha_cierre also creates.
        /// IGNORE_DUP_KEY = OFF makes an insert or update that would duplicate a key raise an error
        /// rather than skip the row with a warning.
        /// </summary>
        [DateTime("02/01/2020")]
        public void Actualizacion_2020_01_02()
        {
            // The unique index covers a nullable column and is filtered to non-NULL values, so
            // any number of rows may leave Num_ref_local NULL. Creation fails if Emcs already
            // holds two rows with the same Num_ref_local. After it is created, a duplicate
            // non-NULL local reference is rejected.
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX
                                    IX_Emcs ON dbo.Emcs
                                    (
                                    Num_ref_local

                                    ) WHERE Num_ref_local IS NOT NULL
                                    WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        [DateTime("03/01/2020")]
        public void Actualizacion_2020_01_03()
        {
            // Creates the table and then adds its clustered primary key in the same batch, after
            // the table it names. The key spans Codigo_pv and Fk_productor, so one Codigo_pv may
            // appear once per producer. For example, ('X1','P1') and ('X1','P2') both fit, but a
            // second ('X1','P1') is rejected. Both key columns are NOT NULL as a primary key
            // requires, and Pc_productor as decimal(5,2) holds at most 999.99.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Rvc_parcelas_excel
	                                    (
	                                    Codigo_pv nvarchar(16) NOT NULL,
	                                    Fk_productor nvarchar(15) NOT NULL,
	                                    Nif_productor nvarchar(20) NULL,
	                                    Nombre_productor nvarchar(100) NULL,
	                                    Pc_productor decimal(5, 2) NULL,
	                                    Codigo_ine nvarchar(5) NULL,
	                                    Nombre_municipio nvarchar(50) NULL,
	                                    Poligono nvarchar(10) NULL,
	                                    Parcela nvarchar(10) NULL,
	                                    Sup_grafica decimal(15, 6) NULL,
	                                    Sup_vit_registrada decimal(15, 6) NULL,
	                                    Variedad_rvc nvarchar(10) NULL,
	                                    Año_plantacion int NULL,
	                                    Porta_empelt nvarchar(100) NULL,
	                                    Marc_H decimal(15, 2) NULL,
	                                    Marc_V decimal(15, 2) NULL,
	                                    Formación nvarchar(50) NULL,
	                                    Numero_cepas int NULL,
	                                    Tipo_riego nvarchar(50) NULL,
	                                    Titulares nvarchar(1000) NULL,
	                                    Do_texto nvarchar(100) NULL,
	                                    Do_1 nvarchar(2) NULL,
	                                    Do_2 nvarchar(2) NULL,
	                                    Do_3 nvarchar(2) NULL,
	                                    Estado nvarchar(30) NULL,
	                                    Productores nchar(10) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Rvc_parcelas_excel ADD CONSTRAINT
	                                    PK_Rvc_parcelas_excel PRIMARY KEY CLUSTERED 
	                                    (
	                                    Codigo_pv,
	                                    Fk_productor
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }

        [DateTime("04/01/2020")]
        public void Actualizacion_2020_01_04()
        {
            // Dropping the column discards its stored values. SQL Server refuses the drop while a
            // default constraint, index or foreign key still depends on the column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago DROP COLUMN Emision_pago_y_pagare");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Portador_obligatorio_bascula bit NULL");
        }

        [DateTime("05/01/2020")]
        public void Actualizacion_2020_01_05()
        {
            // The column is added and filled in separate commands. SQL Server compiles a whole
            // batch before running it, so an UPDATE naming Emcs_modo_pruebas in the same batch as
            // the ADD would fail with an invalid column name.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Emcs_modo_pruebas BIT NULL");
            // Sets the flag to 1 on every existing Parametros row. The column has no default, so
            // rows inserted afterwards start as NULL.
            db.ExecuteStoreCommand(@"UPDATE parametros SET Emcs_modo_pruebas=1");

        }

        [DateTime("06/01/2020")]
        public void Actualizacion_2020_01_06()
        {
            // Adds four nullable columns in one statement. As a single statement it is all or
            // nothing, so a clash on any name leaves none of them added.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Emcs_desc_comercial nvarchar(200) NULL,
                                    Emcs_categoria_vino nvarchar(2) NULL,
                                    Emcs_emp_externo_tipo_emb nvarchar(2) NULL,
                                    Emcs_emp_interno_tipo_emb nvarchar(2) NULL");
        }

        [DateTime("07/01/2020")]
        public void Actualizacion_2020_01_07()
        {
            // A separate two-character column for the export variant of the external packaging
            // code.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Emcs_emp_externo_tipo_emb_exp nvarchar(2) NULL ");
        }

        [DateTime("08/01/2020")]
        public void Actualizacion_2020_01_08()
        {
            // Two more export codes, limited to 4 and 8 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Emcs_codigo_fiscal_producto_exp nvarchar(4) NULL,
                                    Emcs_codigo_nc_exp nvarchar(8) NULL");
        }

        [DateTime("09/01/2020")]
        public void Actualizacion_2020_01_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Emcs ADD
                                    Notas nvarchar(500) NULL");
            // Emcs_autoridad_fiscal goes on Empresas, not Emcs, and holds at most 6 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD
                                    Emcs_autoridad_fiscal nvarchar(6) NULL");
        }

        [DateTime("10/01/2020")]
        public void Actualizacion_2020_01_10()
        {
            // Each ALTER COLUMN restates NULL, since leaving it out would let the session's ANSI
            // null default decide nullability. Existing values are kept as long as none is longer
            // than 40 characters; a longer one makes that statement fail with a truncation error.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Ped_venta ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Hoja_carga_cabecera ALTER COLUMN Matricula1 nvarchar(40) NULL;
                                    ALTER TABLE Hoja_carga_cabecera ALTER COLUMN Matricula2 nvarchar(40) NULL");
        }

        [DateTime("11/01/2020")]
        public void Actualizacion_2020_01_11()
        {
            // A single-character column, nvarchar(1).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Emcs_zona_vinicola nvarchar(1) NULL");
        }

        [DateTime("12/01/2020")]
        public void Actualizacion_2020_01_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Emcs_operacion_vino_1 nvarchar(2) NULL");
        }

        [DateTime("13/01/2020")]
        public void Actualizacion_2020_01_13()
        {
            // Both columns are added by one statement, so a failure on either leaves both out.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Traspasos ADD Numero_EMCS nvarchar(30) NULL,Fecha_presentacion_EMCS Datetime NULL");

        }

        [DateTime("14/01/2020")]
        public void Actualizacion_2020_01_14()
        {
            // Holds one character per centre.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD Letra_ref_local_emcs nvarchar(1) NULL");
        }

        [DateTime("15/01/2020")]
        public void Actualizacion_2020_01_15()
        {
            // Emcs_Tipo_emcs is tinyint, so its values range from 0 to 255. The three nvarchar(2)
            // columns take two-character codes.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Emcs_idioma  nvarchar(2) NULL,
                                    Emcs_Tipo_emcs tinyint NULL,
                                    Emcs_tipo_destino_interno nvarchar(2) NULL,
                                    Emcs_tipo_destino_intra nvarchar(2) NULL");
            

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD
	                                    Emcs_aduana nvarchar(20) NULL,
	                                    Emcs_precintos nvarchar(100) NULL");

            // Emcs_aduana is nvarchar(20) here, as it is on Hoja_carga_cabecera, so a value fits
            // both tables.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD  Emcs_aduana nvarchar(20) NULL");
            // Num_secuencia is tinyint, so it caps at 255. Both columns start NULL on existing
            // Emcs rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Emcs ADD Fecha_hora_expedicion datetime NULL
                                        ,Num_secuencia tinyint NULL");
        }

        [DateTime("16/01/2020")]
        public void Actualizacion2020_01_16()
        {
            // The image type stores raw bytes up to 2^31-1 per value. The column is nullable, so
            // existing sections have no picture.
            var sqlAdd = @"ALTER TABLE Secciones
                ADD
                Imagen_pie_cosecha image NULL";
            db.ExecuteStoreCommand(sqlAdd);
        }

        [DateTime("17/01/2020")]
        public void Actualizacion2020_01_17()
        {
            // Adds the three columns and then the foreign key in one batch, with the key after the
            // column it names. Existing rows get NULL in Fk_transportista, which the key check
            // accepts. NO ACTION means that deleting or re-coding a Personas row still referenced
            // by a Traspasos row raises an error.
            var sqlAdd = @"ALTER TABLE dbo.Traspasos ADD
	                        Matricula1 nvarchar(40) NULL,
	                        Matricula2 nvarchar(40) NULL,
	                        Fk_transportista nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Traspasos ADD CONSTRAINT
	                        FK_Traspasos_Transportista FOREIGN KEY
	                        (
	                        Fk_transportista
	                        ) REFERENCES dbo.Personas
	                        (
	                        Codigo
	                        ) ON UPDATE  NO ACTION 
	                         ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sqlAdd);
        }

        [DateTime("18/01/2020")]
        public void Actualizacion2020_01_18()
        {
        }

        [DateTime("19/01/2020")]
        public void Actualizacion2020_01_19()
        {
            // Four audit columns added together. Existing Emcs rows keep NULL in each, as no value
            // is set here.
            var sqlAdd = @"ALTER TABLE dbo.Emcs ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null,
            Fecha_modificacion datetime null";

            db.ExecuteStoreCommand(sqlAdd);
        }

        [DateTime("20/01/2020")]
        public void Actualizacion2020_01_20()
        {
            // Brings Matricula on eleven more tables to the same nvarchar(40) width, restating
            // NULL on each so nullability does not fall back to the session default. A value
            // longer than 40 characters in any of them makes that ALTER fail.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_compra ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Alb_liq ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Contratos_compra ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Contratos_venta ALTER COLUMN Matricula nvarchar(40) NULL
                                    ALTER TABLE Fac_compra ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Facturas_venta ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Liquidaciones ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Operarios ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Patron ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Ped_compra ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Pres_venta ALTER COLUMN Matricula nvarchar(40) NULL;");
        }

        [DateTime("21/01/2020")]
        public void Actualizacion2020_01_21()
        {
            // A nullable bit, so existing articles hold NULL rather than 0 until set.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_enviar_rvc bit NULL");

        }

        [DateTime("22/01/2020")]
        public void Actualizacion2020_01_22()
        {
            // Fk_seccion_obligada is int and must match the type of Secciones.Codigo for the key
            // to be created. An article left NULL is exempt from the check, while a non-NULL value
            // must exist in Secciones.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                Fk_seccion_obligada int NULL
                                ;
                                ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                FK_Articulos_Secciones FOREIGN KEY
	                                (
	                                Fk_seccion_obligada
	                                ) REFERENCES dbo.Secciones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        [DateTime("23/01/2020")]
        public void Actualizacion2020_01_23()
        {
            // Peso_bruto_arc is decimal(15,3) on both tables, which allows up to 12 digits before
            // the point and 3 after, for example 1250.375.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
	                                Peso_bruto_arc decimal(15,3) NULL
                                ;
                                    ALTER TABLE dbo.Facturas_venta ADD
	                                Peso_bruto_arc decimal(15,3) NULL
                                ");
        }

        [DateTime("24/01/2020")]
        public void Actualizacion2020_01_24()
        {
            // Three tinyint columns, each limited to 0 to 255; nothing here narrows the range
            // further.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Dia_pago_prov1 Tinyint NULL,Dia_pago_prov2 Tinyint NULL,Dia_pago_prov3 Tinyint NULL");
        }

        [DateTime("25/01/2020")]
        public void Actualizacion2020_01_25()
        {
            // The key requires Inventario_completo_almacen to match Almacenes.Codigo in type and
            // length. A NULL value leaves a header linked to no warehouse and passes the check.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_cabecera ADD
                                    Inventario_completo_almacen nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Inventario_cabecera ADD CONSTRAINT
                                    FK_Inventario_cabecera_Almacenes FOREIGN KEY
                                    (
                                    Inventario_completo_almacen

                                    ) REFERENCES dbo.Almacenes
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION");
        }

        [DateTime("26/01/2020")]
        public void Actualizacion2020_01_26()
        {
            // Two nullable columns added to Centros in one statement.
            db.ExecuteStoreCommand("ALTER TABLE Centros ADD Nif nvarchar(20) NULL,Razon_social nvarchar(100) NULL");
        }

        [DateTime("27/01/2020")]
        public void Actualizacion2020_01_27()
        {
            db.ExecuteStoreCommand("ALTER TABLE Hoja_carga_cabecera ADD Pais_emcs nvarchar(2) NULL");
        }

        [DateTime("28/01/2020")]
        public void Actualizacion2020_01_28()
        {
            // Pais_emcs has room for two characters, the same width given on Hoja_carga_cabecera
            // in the step before.
            db.ExecuteStoreCommand("ALTER TABLE Alb_venta ADD Pais_emcs nvarchar(2) NULL");
        }

        [DateTime("30/01/2020")]
        public void Actualizacion2020_01_30()
        {
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Prefijo_cc_socios nvarchar(10) NULL");
        }

        [DateTime("31/01/2020")]
        public void Actualizacion2020_01_31()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_albaranes_liq ADD No_imprimir_albaran bit NULL");
        }

        [DateTime("01/02/2020")]
        public void Actualizacion2020_02_01()
        {
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta ADD Gen_otra_empresa BIT NULL");
        }

        [DateTime("02/02/2020")]
        public void Actualizacion2020_02_02()
        {

            // Each column is added in its own command before the key that names it. Swapping a
            // pair would fail because the key's column would not yet exist.
            string sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  ADD Fk_destinatario nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);

            // Links Fk_destinatario to Personas.Codigo. NO ACTION blocks deleting a Personas row
            // that is still named in Hoja_carga_cabecera.
            sql = @"ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	            FK_Hoja_carga_cabecera_personas_destinatarios FOREIGN KEY
	            (
	            Fk_destinatario
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            // The address column is uniqueidentifier, so Personas_direcciones.Codigo must be a
            // keyed uniqueidentifier column for the next command to succeed.
            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  ADD Fk_direccion_destinatario uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            // The two keys are independent, so a row may set the recipient, the address, both or
            // neither, and no rule here ties the address to that recipient.
            sql = @"ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	            FK_Hoja_carga_cabecera_personas_direcciones_destinatarios FOREIGN KEY
	            (
	            Fk_direccion_destinatario
	            ) REFERENCES dbo.Personas_direcciones
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("03/02/2020")]
        public void Actualizacion2020_02_03()
        {
            // No NULL or NOT NULL is given, so nullability after the change follows the session's
            // ANSI null default. Values are converted to three decimals, for example 12.34567
            // becomes 12.346. A value with more than 12 digits before the point makes the ALTER
            // fail.
            db.ExecuteStoreCommand("ALTER TABLE Articulos ALTER COLUMN Peso_bruto decimal (15, 3)");
            db.ExecuteStoreCommand("ALTER TABLE Articulos ALTER COLUMN Peso_neto decimal (15, 3)");
        }

        [DateTime("04/02/2020")]
        public void Actualizacion2020_02_04()
        {
        }

        [DateTime("05/02/2020")]
        public void Actualizacion2020_02_05()
        {
            // Two separate tinyint columns, each limited to 0 to 255, added by two commands.
            db.ExecuteStoreCommand("ALTER TABLE Contratos_compra ADD Tipo_contrato tinyint NULL");
            db.ExecuteStoreCommand("ALTER TABLE Contratos_compra ADD Estado_contrato tinyint NULL");
        }

        [DateTime("06/02/2020")]
        public void Actualizacion2020_02_06()
        {
            // The SQL is a regular string with \r\n escapes rather than a verbatim one. It sends
            // the same ADD-then-key pair as other steps, linking each bank account to
            // Empresas.Codigo through a nullable int.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Cuentas_banco_empresa ADD Fk_empresa int NULL\r\n                                    ;\r\n                                    ALTER TABLE dbo.Cuentas_banco_empresa ADD CONSTRAINT\r\n                                        FK_Cuentas_banco_empresa_Empresas FOREIGN KEY\r\n                                        (\r\n                                        Fk_empresa\r\n                                        ) REFERENCES dbo.Empresas\r\n                                        (\r\n                                        Codigo\r\n                                        ) ON UPDATE  NO ACTION\r\n                                         ON DELETE  NO ACTION ");
        }

        [DateTime("07/02/2020")]
        public void Actualizacion2020_02_07()
        {
            // Holds at most 35 characters.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Empresas ADD Sepa_id_acreedor nvarchar(35) NULL");
        }

        [DateTime("08/02/2020")]
        public void Actualizacion_2020_02_08()
        {
            // Fk_calidad references Calidad.Id rather than a Codigo column, and it is
            // uniqueidentifier to match that column.
            string sql = @"ALTER TABLE dbo.Contratos_compra ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT
	                FK_Contratos_compra_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("09/02/2020")]
        public void Actualizacion_2020_02_09()
        {
        }

        [DateTime("10/02/2020")]
        public void Actualizacion_2020_02_10()
        {
            // A tinyint, so its values range from 0 to 255.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Opciones_actualizacion tinyint NULL");
        }

        [DateTime("11/02/2020")]
        public void Actualizacion_2020_02_11()
        {
            // Only rows whose Tipo is NULL become 2, and rows with any type keep it, so running
            // this again changes nothing.
            db.ExecuteStoreCommand("UPDATE dbo.Maquinas SET Tipo=2 WHERE Tipo Is Null");
        }

        [DateTime("12/02/2020")]
        public void Actualizacion_2020_02_12()
        {
            // The three locking columns arrive in one statement and all start NULL on existing
            // lots.
            db.ExecuteStoreCommand("ALTER TABLE Lotes ADD Bloqueado BIT NULL,  Fecha_bloqueo datetime NULL, Usuario_bloqueo nvarchar(50) NULL");
        }

        [DateTime("13/02/2020")]
        public void Actualizacion_2020_02_13()
        {
            db.ExecuteStoreCommand("ALTER TABLE Firmas_documentos ADD Posicion TINYINT NULL");
        }

        [DateTime("14/02/2020")]
        public void Actualizacion_2020_02_14()
        {
            db.ExecuteStoreCommand("ALTER TABLE Asientos_cuentas_contables ADD No_combinar_comodin_personas BIT NULL");
        }

        [DateTime("15/02/2020")]
        public void Actualizacion_2020_02_15()
        {
            // Drops No_cruzar_cuenta_personas along with its data. The step before added
            // No_combinar_comodin_personas to the same table, and neither step copies values
            // between them.
            db.ExecuteStoreCommand("ALTER TABLE Asientos_cuentas_contables DROP COLUMN  No_cruzar_cuenta_personas");
        }

        [DateTime("16/02/2020")]
        public void Actualizacion_2020_02_16()
        {
            db.ExecuteStoreCommand("ALTER TABLE Series_albaranes_liq ADD No_sincro_numeraciones_prioritaria BIT NULL");
        }

        [DateTime("17/02/2020")]
        public void Actualizacion_2020_02_17()
        {
            // Three separate commands. Punto_operacional gets the same nvarchar(30) type on both
            // Parametros and Personas.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Facturacion_solo_de_albaranes BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Punto_operacional nvarchar(30) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Punto_operacional nvarchar(30) NULL");
        }

        [DateTime("19/02/2020")]
        public void Actualizacion_2020_02_19()
        {
            // Each Lotes_añadas row points to one lot, so a lot can own several rows. ON DELETE
            // CASCADE removes a lot's rows when the lot is deleted, and ON UPDATE CASCADE rewrites
            // Fk_id_lote when a Lotes.Id changes. Proporcion as decimal(5,2) holds values up to
            // 999.99.
            db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Lotes_añadas]
                                            (
                                       [Id][uniqueidentifier] NOT NULL,
                                       [Fk_id_lote] [uniqueidentifier]
                                            NOT NULL,
                                       [Añada] [int] NULL,
	                                    [Proporcion] [decimal](5, 2) NULL,
                                     CONSTRAINT[PK_Lotes_añadas] PRIMARY KEY CLUSTERED
                                    (
                                       [Id] ASC
                                    )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ) ON[PRIMARY]
                                    ;
                                    ALTER TABLE[dbo].[Lotes_añadas] WITH CHECK ADD CONSTRAINT[FK_Lotes_añadas_Lotes] FOREIGN KEY([Fk_id_lote])
                                    REFERENCES[dbo].[Lotes]
                                            ([Id])
                                    ON UPDATE CASCADE
                                    ON DELETE CASCADE");
        }

        [DateTime("20/02/2020")]
        public void Actualizacion_2020_02_20()
        {
            // Removes every Copages_lineas row whose Fk_cabecera is NULL, while rows tied to a
            // header stay. This deletes data, and the two schema changes that follow do not depend
            // on it.
            db.ExecuteStoreCommand(@"DELETE FROM Copages_lineas WHERE Fk_cabecera IS NULL");

            // Discards the column and its values from Parametros.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros DROP COLUMN Control_integracion_analitica_alralia");


            // Same four audit columns as on Emcs, all starting NULL on existing rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD
                                    Usuario_creacion nvarchar(30) NULL,
                                    Usuario_modificacion nvarchar(30) NULL,
                                    Fecha_creacion datetime NULL,
                                    Fecha_modificacion datetime NULL");
        }

        [DateTime("21/02/2020")]
        public void Actualizacion_2020_02_21()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_imprimir_cant_precios_componentes bit NULL");
        }

        [DateTime("22/02/2020")]
        public void Actualizacion_2020_02_22()
        {
            // Mensaje is nvarchar(MAX), which is what allows the TEXTIMAGE_ON clause, because SQL
            // Server rejects TEXTIMAGE_ON on a table with no large-value column. The clustered key
            // on Id is added after the CREATE in the same batch.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Mensajes_edi
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fecha datetime NULL,
                                    Tipo tinyint NULL,
                                    SerieTipoDoc nvarchar(4) NULL,
                                    Tipo_doc nchar(4) NULL,
                                    Numero_doc bigint NULL,
                                    Fecha_doc datetime NULL,
                                    Mensaje nvarchar(MAX) NULL,
                                    Fecha_presentacion datetime NULL,
                                    Estado tinyint NULL
                                    )  ON[PRIMARY]
                                     TEXTIMAGE_ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Mensajes_edi ADD CONSTRAINT

                                    PK_Mensajes_edi PRIMARY KEY CLUSTERED

                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        [DateTime("23/02/2020")]
        public void Actualizacion_2020_02_23()
        {
            // Drops the index and recreates it under the same name as UNIQUE over three columns.
            // The DROP fails if no index of that name exists, and the CREATE fails if two rows
            // share the same three values. The index is not filtered, so NULLs count as equal. For
            // example, two rows with the same article and ficha and NULL Fk_centro_habitual in
            // both collide. FILLFACTOR = 80 leaves about a fifth of each leaf page free.
            db.ExecuteStoreCommand(@"DROP INDEX IX_Escandallo_cabecera_articulo ON dbo.Escandallo_cabecera
                                    ;
                                    CREATE UNIQUE NONCLUSTERED INDEX IX_Escandallo_cabecera_articulo ON dbo.Escandallo_cabecera
                                        (
                                        Fk_articulo,
                                        Fk_ficha_tecnica,
                                        Fk_centro_habitual
                                        ) WITH(PAD_INDEX = OFF, FILLFACTOR = 80, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ");
        }

        [DateTime("24/02/2020")]
        public void Actualizacion_2020_02_24()
        {
            // Fk_op references Op.Id with ON DELETE CASCADE, so deleting an Op removes its rows
            // here. The key to Articulos.Codigo gives no action clause, so it blocks deleting an
            // article still referenced. WITH CHECK validates existing rows, and the new table has
            // none yet.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Op_lotes_cargados](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_op] [uniqueidentifier] NOT NULL,
	                                [Fk_articulo_componente] [nvarchar](15) NOT NULL,
	                                [SSCC] nvarchar(18) NULL,
	                                [Cantidad] [decimal](15, 2) NULL,
	                                [Lote] nvarchar(30) NULL,
	                                Fecha_hora datetime NULL
                                 CONSTRAINT [PK_Op_lotes_cargados] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]
                                ;
                                ALTER TABLE [dbo].[Op_lotes_cargados]  WITH CHECK ADD  CONSTRAINT [FK_Op_lotes_cargados_Articulos] FOREIGN KEY([Fk_articulo_componente])
                                REFERENCES [dbo].[Articulos] ([Codigo])
                                ;
                                ALTER TABLE [dbo].[Op_lotes_cargados]  WITH CHECK ADD  CONSTRAINT [FK_Op_lotes_cargados_Op] FOREIGN KEY([Fk_op])
                                REFERENCES [dbo].[Op] ([Id])
                                ON DELETE CASCADE");
        }

        [DateTime("25/02/2020")]
        public void Actualizacion_2020_02_25()
        {
            // Requires the Op_lotes_cargados table from the step before. Fk_almacen is nullable,
            // so rows already stored stay valid under the new key.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_lotes_cargados ADD
	                                Fk_almacen nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Op_lotes_cargados ADD CONSTRAINT
	                                FK_Op_lotes_cargados_Almacenes FOREIGN KEY
	                                (
	                                Fk_almacen
	                                ) REFERENCES dbo.Almacenes
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }


        [DateTime("26/02/2020")]
        public void Actualizacion_2020_02_26()
        {
            // A nullable bit, so existing articles hold NULL rather than 0 until set.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_imprimir_componentes bit NULL");
        }



        #endregion

    }

}

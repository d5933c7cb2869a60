/*
 * Applies a sequence of database schema steps, one public method per step, each tagged with a
 * DateTime attribute that carries a day/month/year string. Every step sends raw T-SQL through
 * db.ExecuteStoreCommand, the only state the methods share. Most steps add nullable columns,
 * create link tables or add foreign keys, and a few run data UPDATEs or rebuild constraints. Some
 * steps depend on earlier ones: the packing-list UPDATE needs the column added one step before,
 * and a later step extends the link table created here. Statements that add a column, table or
 * constraint fail if run again, because the object already exists.
 */
using System;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Runs five separate ALTER TABLE calls: cost bounds on Op_cierres, an exclusion flag on
        /// Articulos, and a box/pallet label-name pair on three tables. Each added column is
        /// nullable and has no default, so existing rows get NULL.
        /// </summary>
        [DateTime("21/01/2022")]
        public void Actualizacion_2022_01_21()
        {
            // decimal(15, 6) allows 9 digits before the point and 6 after, so the largest
            // magnitude either bound can hold is 999999999.999999.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_cierres ADD
                                    Coste_minimo decimal (15, 6) NULL,
	                                Coste_maximo decimal (15, 6) NULL");

            // The new BIT starts as NULL on every article, not 0; the next step sets it to 1 for
            // one article type only.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    No_incluir_packing_list BIT NULL");

            // The same two column names go onto Personas, Articulos and
            // Articulos_referencia_persona here, and onto Parametros in the next step, so all four
            // tables carry a matching box and pallet label-name pair of up to 100 characters each.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
                                     Nombre_etiqueta_caja nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet nvarchar(100) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                     Nombre_etiqueta_caja nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet nvarchar(100) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_referencia_persona ADD
                                     Nombre_etiqueta_caja nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet nvarchar(100) NULL");
        }

        /// <summary>
        /// Must run after Actualizacion_2022_01_21, because its UPDATE writes
        /// No_incluir_packing_list, which exists only once that step has added it.
        /// </summary>
        [DateTime("22/01/2022")]
        public void Actualizacion_2022_01_22()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                     Nombre_etiqueta_caja nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet nvarchar(100) NULL");

            // Only rows whose Fk_articulo_tipo equals 9 get 1. Rows of any other type, or with a
            // NULL type, keep NULL. Running it again writes the same value, so the result does not
            // change.
            db.ExecuteStoreCommand(@"update articulos set No_incluir_packing_list = 1 WHERE articulos.Fk_articulo_tipo = 9");
        }

        [DateTime("23/01/2022")]
        public void Actualizacion_2022_01_23()
        {
            // Seven nullable columns on Alb_liq with no defaults, so every existing row starts
            // with NULL in each. The declared sizes cap the series at 2 characters and the section
            // at 1, and the line number is a smallint (up to 32767).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD
                                     Venta_deposito_serie nvarchar(2) NULL
                                    ,Venta_deposito_numero int NULL
                                    ,Venta_deposito_seccion_albaran nvarchar(1) NULL
                                    ,Venta_deposito_numero_albaran int NULL
                                    ,Venta_deposito_numero_linea_albaran smallint NULL
                                    ,Venta_deposito_fecha_almacen datetime NULL
                                    ,Venta_deposito_almacen bit NULL
                                    ");
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("24/01/2022")]
        public void Actualizacion_2022_01_24()
        {
        }

        [DateTime("25/01/2022")]
        public void Actualizacion_2022_01_25()
        {
            // Adds one nullable flag to Parametros; existing rows read NULL until something sets
            // it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                     Tipo_sec_bodega_brutos_igual_netos BIT NULL");
        }

        [DateTime("26/01/2022")]
        public void Actualizacion_2022_01_26()
        {
            // One batch adds the column and then the constraint that references it, so the two
            // statements must keep this order. Deleting a Maquinas row sets Fk_maquina to NULL on
            // the matching Escandallo_cabecera rows, and changing a machine's Codigo rewrites it
            // there. SQL Server requires Maquinas.Codigo to have the same type, nvarchar(10).
            db.ExecuteStoreCommand(@"
                                    ALTER TABLE dbo.Escandallo_cabecera ADD
	                                    Fk_maquina nvarchar(10) NULL
                                    ;
                                    ALTER TABLE dbo.Escandallo_cabecera ADD CONSTRAINT
	                                    FK_Escandallo_cabecera_Maquinas FOREIGN KEY
	                                    (
	                                    Fk_maquina
	                                    ) REFERENCES dbo.Maquinas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  SET NULL ");
        }

        [DateTime("27/01/2022")]
        public void Actualizacion_2022_01_27()
        {
            // Tara uses decimal(15, 3), so values go up to 999999999999.999. With NO ACTION on
            // both rules, deleting a Unidades row, or changing its Codigo while an Almacenes row
            // still points to it, is refused.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Almacenes ADD
	                                    Tara decimal(15, 3) NULL,
	                                    Fk_unidad_tara smallint NULL
                                    ;
                                    ALTER TABLE dbo.Almacenes ADD CONSTRAINT
	                                    FK_Almacenes_Unidades FOREIGN KEY
	                                    (
	                                    Fk_unidad_tara
	                                    ) REFERENCES dbo.Unidades
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");

            // Estado is a tinyint, so it holds only 0 to 255. The nvarchar(MAX) column has no
            // fixed length limit, unlike the other text columns added in this class.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD
	                                    Referencia_1 nvarchar(40) NULL,
	                                    Estado tinyint NULL,
	                                    Valoracion_responsable_it nvarchar(MAX) NULL");
        }

        [DateTime("28/01/2022")]
        public void Actualizacion_2022_01_28()
        {
            // decimal(15, 2) leaves 13 digits before the point, so the largest value is
            // 9999999999999.99. Articulos_maquinas, created next, gets a column of the same name
            // and type.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Produccion_por_hora decimal (15, 2) NULL");

            // The batch creates the table first, then the primary key, then two foreign keys; each
            // constraint needs the table to exist. Id has no default, so every insert must supply
            // its own GUID. Deleting an article removes its rows here by cascade. Deleting a
            // machine that still has rows is refused. Changing either code cascades into this
            // table.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Articulos_maquinas
                    (
                    Id uniqueidentifier NOT NULL,
	                Fk_articulo nvarchar(15) NULL,
	                Fk_maquina nvarchar(10) NULL,
                    Produccion_por_hora decimal(15,2) NULL
	                )  ON[PRIMARY];

                ALTER TABLE dbo.Articulos_maquinas ADD CONSTRAINT
                    PK_Articulos_maquinas PRIMARY KEY CLUSTERED
                    (
                    Id

                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                ALTER TABLE dbo.Articulos_maquinas ADD CONSTRAINT
                    FK_Articulos_maquinas_Articulos FOREIGN KEY
                    (
                    Fk_articulo

                    ) REFERENCES dbo.Articulos
                    (
                    Codigo

                    ) ON UPDATE  CASCADE
                     ON DELETE CASCADE;



                ALTER TABLE dbo.Articulos_maquinas ADD CONSTRAINT
                    FK_Articulos_maquinas_Maquinas FOREIGN KEY

                    (
                    Fk_maquina

                    ) REFERENCES dbo.Maquinas

                    (
                    Codigo

                    ) ON UPDATE CASCADE

                     ON DELETE  NO ACTION;
                ");
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("29/01/2022")]
        public void Actualizacion_2022_01_29()
        {
        }

        [DateTime("30/01/2022")]
        public void Actualizacion_2022_01_30()
        {
            // Three nullable text columns on Accion; existing actions get NULL in all three.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Accion ADD
                        Respuesta_si text NULL,
	                    Respuesta_no text NULL,
	                    Respuesta_na text NULL ");

            // The primary key is declared inside CREATE TABLE. Id has no default, so callers must
            // provide a GUID on insert. Both foreign-key columns are NOT NULL, so every link row
            // must name one Denom_origen and one Accion.
            db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Denom_origen_acciones](
                        [Id][uniqueidentifier] NOT NULL,
                        [Fk_Do] [smallint] NOT NULL,
                        [Fk_accion] [bigint] NOT NULL,
                        CONSTRAINT[PK_Denom_origen_acciones] PRIMARY KEY CLUSTERED
                        ([Id] ASC)
                        WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) 
                        ON[PRIMARY]
                        ) ON[PRIMARY]");


            // Runs only after the CREATE above has succeeded. Deleting a Denom_origen row deletes
            // its link rows, and changing its Codigo rewrites Fk_Do. That requires
            // Denom_origen.Codigo to be a smallint.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Denom_origen_acciones ADD CONSTRAINT
                        FK_Denom_origen_acciones_Denom_origen FOREIGN KEY
                        (Fk_Do) 
                        REFERENCES dbo.Denom_origen
                        (Codigo) 
                         ON UPDATE  CASCADE
                         ON DELETE CASCADE");

            // With NO ACTION, an Accion that still has link rows cannot be deleted or have its Id
            // changed; its rows here must be removed first.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Denom_origen_acciones ADD CONSTRAINT
                        FK_Denom_origen_acciones_Accion FOREIGN KEY
                        (Fk_accion) 
                        REFERENCES dbo.Accion
                        (Id) 
                        ON UPDATE  NO ACTION
                        ON DELETE  NO ACTION");
        }

        [DateTime("01/02/2022")]
        public void Actualizacion_2022_02_01()
        {
            // Adds a nullable free-text column of up to 1000 characters to offer lines.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ofertas_lineas ADD	Observaciones nvarchar(1000) NULL");
        }

        [DateTime("02/02/2022")]
        public void Actualizacion_2022_02_02()
        {
            // Two nullable columns with different lengths: SerieTipoDoc up to 4 characters and
            // Serie up to 6.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operaciones ADD
	                                    SerieTipoDoc nvarchar(4) NULL,
	                                    Serie nvarchar(6) NULL");
        }

        [DateTime("03/02/2022")]
        public void Actualizacion_2022_02_03()
        {
            // Both new Accion columns hold up to 1500 characters and start as NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Accion ADD
                                        Info_valoracion nvarchar(1500) NULL,
	                                    Info_tipificacion nvarchar(1500) NULL");

            // Extends the link table created in Actualizacion_2022_01_30, so this step fails
            // unless that one ran first. Existing link rows get NULL in Fecha_baja.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Denom_origen_acciones ADD Fecha_baja datetime NULL");

        }

        [DateTime("04/02/2022")]
        public void Actualizacion_2022_02_04()
        {
            // Adds one nullable bit to Parametros; existing rows read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD FilterEvaluationTriggerOnEnterKeyOrLeaveCell bit NULL");
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("05/02/2022")]
        public void Actualizacion_2022_02_05()
        {
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("06/02/2022")]
        public void Actualizacion_2022_02_06()
        {
        }

        [DateTime("07/02/2022")]
        public void Actualizacion_2022_02_07()
        {
            // The new column points at Personas.Codigo, so the transport party is stored as a
            // Personas row. Under NO ACTION, deleting that person, or changing their Codigo while
            // a previous order references it, is refused.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD
	                                Fk_transportista nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Ped_venta_previo ADD CONSTRAINT
	                                FK_Ped_venta_previo_Transportista FOREIGN KEY
	                                (
	                                Fk_transportista
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // The constraint names no ON UPDATE or ON DELETE clause, so SQL Server applies NO
            // ACTION to both. A Libros_tipos_movimientos row referenced from Parametros therefore
            // cannot be deleted or recoded.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                    Fk_libros_tipo_mov_traspasos nvarchar(4) NULL
                            ;
                             ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                                FK_Parametros_Libros_tipos_movimientos_traspasos FOREIGN KEY
	                                                (
	                                                Fk_libros_tipo_mov_traspasos
	                                                ) REFERENCES dbo.Libros_tipos_movimientos
	                                                (
	                                                Codigo
	                                                ) 
	
                                                ;");
        }

        [DateTime("08/02/2022")]
        public void Actualizacion_2022_02_08()
        {
            // Five nullable columns on Hist_fpte_lin: two bits, two codes of up to 30 characters
            // and a tinyint state from 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hist_fpte_lin ADD
	                                CGS_finca bit NULL,
	                                CGS_parcela bit NULL,
	                                Codigo_pv_rvc_finca nvarchar(30) NULL,
	                                Codigo_pv_rvc_parcela nvarchar(30) NULL,
	                                Estado tinyint NULL");
        }

        [DateTime("09/02/2022")]
        public void Actualizacion_2022_02_09()
        {
            // Adds audit columns to Hist_fpte_lin. Nothing in this class fills them, so existing
            // rows keep NULL in all four.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hist_fpte_lin ADD
	                                Usuario_creacion nvarchar(30) NULL,
	                                Usuario_modificacion nvarchar(30) NULL,
                                    Fecha_creacion datetime NULL,
                                    Fecha_modificacion datetime NULL
                                    ");
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("10/02/2022")]
        public void Actualizacion_2022_02_10()
        {

        }

        [DateTime("11/02/2022")]
        public void Actualizacion_2022_02_11()
        {
            // bigint allows weighing numbers beyond the int range of 2147483647.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Rvc_numero_pesada bigint NULL");
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("12/02/2022")]
        public void Actualizacion_2022_02_12()
        {
        }

        [DateTime("13/02/2022")]
        public void Actualizacion_2022_02_13()
        {
            // Without the dbo prefix, SQL Server resolves Articulos against the default schema of
            // the connected user.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Recoger_peso_bascula BIT NULL");
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("14/02/2022")]
        public void Actualizacion_2022_02_14()
        {
        }


        [DateTime("15/02/2022")]
        public void Actualizacion_2022_02_15()
        {
            // Redefines the column as nvarchar(300) and keeps it nullable. SQL Server refuses the
            // change if any stored value is longer than 300 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ALTER COLUMN Portal_DefRepresentante nvarchar(300) NULL");
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("16/02/2022")]
        public void Actualizacion_2022_02_16()
        {
        }

        [DateTime("17/02/2022")]
        public void Actualizacion_2022_02_17()
        {
            // Id has no default, so every insert must supply a GUID. Fk_expediente and Fk_marca
            // are NOT NULL, so each trace row must belong to one expediente/marca pair. The
            // remaining columns are optional.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Expediente_marca_trazas](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_expediente] [uniqueidentifier] NOT NULL,
	                                [Fk_marca] [int] NOT NULL,
	                                [Numero_muestra] [nvarchar](50) NULL,
	                                [Añada] [int] NULL,
	                                [Lote] [nvarchar](25) NULL,
	                                [Contador] [tinyint] NULL,
	                                [Codigo_auditoria] [nvarchar](15) NULL,
	                                [Codigo_auditor] [nvarchar](15) NULL,
                                 CONSTRAINT [PK_Espediente_marca_trazas] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]"
            );


            // A composite key: the pair (Fk_expediente, Fk_marca) must match a primary key or
            // unique constraint on Expediente_marca with the same columns and types. Under NO
            // ACTION, a pair that still has trace rows cannot be deleted or changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_marca_trazas ADD CONSTRAINT
	                                    FK_Expediente_marca_trazas_Expediente_marca FOREIGN KEY
	                                    (
	                                    Fk_expediente,
	                                    Fk_marca
	                                    ) REFERENCES dbo.Expediente_marca
	                                    (
	                                    Fk_expediente,
	                                    Fk_marca
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION");
        }

        [DateTime("18/02/2022")]
        public void Actualizacion_2022_02_18()
        {
            // Adds a nullable code of up to 30 characters to Alb_liq; existing rows get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Numero_EMCS nvarchar(30) NULL");
        }

        [DateTime("19/02/2022")]
        public void Actualizacion_2022_02_19()
        {
            // The new column references Series_albaranes_venta.Serie. Under NO ACTION, a series
            // still used by a payment method cannot be deleted or renamed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago ADD
	                                Fk_serie_alb_venta_tpv nvarchar(4) NULL
                                ;
                                ALTER TABLE dbo.Formas_de_pago ADD CONSTRAINT
	                                FK_Formas_de_pago_Series_albaranes_venta FOREIGN KEY
	                                (
	                                Fk_serie_alb_venta_tpv
	                                ) REFERENCES dbo.Series_albaranes_venta
	                                (
	                                Serie
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        [DateTime("20/02/2022")]
        public void Actualizacion_2022_02_20()
        {
            // Adds a nullable description of up to 100 characters to Alb_liq_lin.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Desc_aux_finca nvarchar(100) NULL");
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("21/02/2022")]
        public void Actualizacion_2022_02_21()
        {
        }

        [DateTime("22/02/2022")]
        public void Actualizacion_2022_02_22()
        {
            // The constraint is dropped before it is added again under the same name, because a
            // constraint name can exist only once per schema. A new foreign key checks existing
            // rows by default, so any tax row without a matching line makes the add fail.
            // Afterwards, deleting a line deletes its tax rows, and changing its Id cascades.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_lineas_impuestos
	                                DROP CONSTRAINT FK_Ped_venta_lineas_impuestos_Ped_venta_lineas
                                ;
                                
                                ALTER TABLE dbo.Ped_venta_lineas_impuestos ADD CONSTRAINT
	                                FK_Ped_venta_lineas_impuestos_Ped_venta_lineas FOREIGN KEY
	                                (
	                                fk_Id_linea
	                                ) REFERENCES dbo.Ped_venta_lineas
	                                (
	                                Id
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE ");
        }

        [DateTime("23/02/2022")]
        public void Actualizacion_2022_02_23()
        {
            // Same drop-then-add pattern as the step before, on the header tax table with the
            // two-column key (Serie, Numero). Deleting or renumbering a Ped_venta row now deletes
            // or rewrites its tax rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_impuestos
	                                DROP CONSTRAINT FK_Ped_venta_impuestos_Ped_venta
                                ;
                                ALTER TABLE dbo.Ped_venta_impuestos ADD CONSTRAINT
	                            FK_Ped_venta_impuestos_Ped_venta FOREIGN KEY
	                            (
	                            Serie,
	                            Numero
	                            ) REFERENCES dbo.Ped_venta
	                            (
	                            Serie,
	                            Numero
	                            ) ON UPDATE  CASCADE 
	                             ON DELETE  CASCADE ");
        }

        [DateTime("24/02/2022")]
        public void Actualizacion_2022_02_24()
        {
            // Adds a nullable format string of up to 50 characters to FT_articulos.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD Formato_label_caducidad nvarchar(50) NULL");
        }

        [DateTime("25/02/2022")]
        public void Actualizacion_2022_02_25()
        {
            // Adds a nullable int to Parametros; existing rows read NULL until something sets it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Dias_aviso_LOPD int NULL");
        }

        [DateTime("26/02/2022")]
        public void Actualizacion_2022_02_26()
        {
            // Puts the same nullable flag on Tipo_incidencia and Departamentos, each in its own
            // call.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Tipo_incidencia ADD Enable_tiquets bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Departamentos ADD Enable_tiquets bit NULL");
            // The two columns must exist before the foreign keys below refer to them, so this call
            // has to come first. Their types must match Departamentos.Id and
            // Tipo_incidencia.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD Fk_departamento nvarchar(10) NULL, Fk_tipo_incidencia nvarchar(4) NULL");

            // Changing a Tipo_incidencia Codigo rewrites it on tickets. Deleting a type still used
            // by a ticket is refused.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
                                    FK_Procesos_tiquets_Tipo_incidencia 
                                    FOREIGN KEY (Fk_tipo_incidencia) 
                                    REFERENCES dbo.Tipo_incidencia (Codigo)
                                    ON UPDATE  CASCADE
                                    ON DELETE NO ACTION");

            // References Departamentos by Id, not Codigo. The same rule applies: renames cascade,
            // and deleting a department still used by a ticket is refused.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
                                    FK_Procesos_tiquets_Departamentos 
                                    FOREIGN KEY (Fk_departamento) 
                                    REFERENCES dbo.Departamentos (Id) 
                                    ON UPDATE  CASCADE
                                    ON DELETE NO ACTION");
        }


        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("27/02/2022")]
        public void Actualizacion_2022_02_27()
        {
        }

        [DateTime("28/02/2022")]
        public void Actualizacion_2022_02_28()
        {
            // One batch adds both columns and then two constraints, each referencing a column
            // added first in the same text. Under NO ACTION on both, a payment method or due-date
            // record still linked from a cash movement cannot be deleted or have its key changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_caja ADD
	                                    Fk_forma_pago int NULL,
	                                    Fk_vencimiento uniqueidentifier NULL
                                    ;
                                    ALTER TABLE dbo.Movimientos_caja ADD CONSTRAINT
	                                    FK_Movimientos_caja_Formas_de_pago FOREIGN KEY
	                                    (
	                                    Fk_forma_pago
	                                    ) REFERENCES dbo.Formas_de_pago
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Movimientos_caja ADD CONSTRAINT
	                                    FK_Movimientos_caja_cartera_vencimientos FOREIGN KEY
	                                    (
	                                    Fk_vencimiento
	                                    ) REFERENCES dbo.cartera_vencimientos
	                                    (
	                                    id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 	
                                    ");
        }

        /// <summary>
        /// The body is empty, so calling this step issues no statement.
        /// </summary>
        [DateTime("01/03/2022")]
        public void Actualizacion_2022_03_01()
        {
        }

        [DateTime("02/03/2022")]
        public void Actualizacion_2022_03_02()
        {
            // Liquidaciones and Alb_liq each get the same nullable identifier column of up to 50
            // characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Id_gen_otra_empresa nvarchar(50) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Id_gen_otra_empresa nvarchar(50) NULL");
            // Adds an optional email address of up to 100 characters to Visitantes.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Visitantes ADD Email nvarchar(100) NULL");
        }

        [DateTime("03/03/2022")]
        public void Actualizacion_2022_03_03()
        {
            // Each of the twelve UPDATEs maps one old Codigo_rvc value to one new value, and rows
            // holding any other value are left alone. No new value equals any old one, so the
            // order of the statements does not change the outcome. A second run matches no rows.
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='AL' WHERE Codigo_rvc='51'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='CB' WHERE Codigo_rvc='57'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='CS' WHERE Codigo_rvc='59'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='EM' WHERE Codigo_rvc='52'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='MO' WHERE Codigo_rvc='77'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='PE' WHERE Codigo_rvc='50'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='PB' WHERE Codigo_rvc='70'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='PR' WHERE Codigo_rvc='53'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='TR' WHERE Codigo_rvc='56'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='TA' WHERE Codigo_rvc='54'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='CT' WHERE Codigo_rvc='80'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen SET Codigo_rvc='CV' WHERE Codigo_rvc='99'");
        }

        [DateTime("04/03/2022")]
        public void Actualizacion_2022_03_04()
        {
            // decimal(15, 6), as used for the cost bounds, holds quantities up to
            // 999999999.999999.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD Cantidad_preparada decimal(15,6) NULL");
        }

        [DateTime("05/03/2022")]
        public void Actualizacion_2022_03_05()
        {
            // Adds a nullable date to Visitantes; existing visitors get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Visitantes ADD	Fecha_firma_LOPD datetime NULL");
        }

        [DateTime("06/03/2022")]
        public void Actualizacion_2022_03_06()
        {
            // Adds to Procesos_tiquets the same four creation and modification audit columns that
            // Hist_fpte_lin received, all nullable.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD
	                                    Usuario_creacion nvarchar(30) NULL,
	                                    Fecha_creacion datetime NULL,
	                                    Usuario_modificacion nvarchar(30) NULL,
	                                    Fecha_modificacion datetime NULL");



        }

        [DateTime("07/03/2022")]
        public void Actualizacion_2022_03_07()
        {
            // Widens both columns to 300 characters and keeps them nullable. Either change is
            // refused if a stored value is longer than 300 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion ALTER COLUMN Ruta_parcial nvarchar(300) NULL
                                ;
                                ALTER TABLE dbo.Documentacion ALTER COLUMN Nombre nvarchar(300) NULL");
        }

        [DateTime("08/03/2022")]
        public void Actualizacion_2022_03_08()
        {
            // Adds a second, suffixed box/pallet label-name pair to the same four tables that got
            // the first pair. The earlier columns stay in place, so each table now has four
            // label-name columns.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
                                     Nombre_etiqueta_caja_clarisoft nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet_clarisoft nvarchar(100) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                     Nombre_etiqueta_caja_clarisoft nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet_clarisoft nvarchar(100) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_referencia_persona ADD
                                     Nombre_etiqueta_caja_clarisoft nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet_clarisoft nvarchar(100) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                     Nombre_etiqueta_caja_clarisoft nvarchar(100) NULL
                                    ,Nombre_etiqueta_palet_clarisoft nvarchar(100) NULL");


        }

        [DateTime("09/03/2022")]
        public void Actualizacion_2022_03_09()
        {
            // Adds two nullable keys to Contratos_compra and constrains them against Secciones and
            // Campañas in one batch, so the column additions must come before the constraints.
            // Under NO ACTION, a section or campaign still used by a contract cannot be deleted or
            // recoded.
            db.ExecuteStoreCommand(@"ALTER TABLE Contratos_compra ADD  Fk_seccion int NULL,
                                    Fk_campanya int NULL
                                    ;
                                    ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT

                                    Contratos_compra_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;
                                    ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT
                                    Contratos_compra_Campanyas FOREIGN KEY

                                    (
                                    Fk_campanya

                                    ) REFERENCES dbo.Campañas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;");
        }

        [DateTime("10/03/2022")]
        public void Actualizacion_2022_03_10()
        {
            // Mirrors the previous step on Pagos_cuenta: the same two nullable keys and the same
            // targets. The NO ACTION rules likewise block deleting or recoding a section or
            // campaign still referenced by a payment on account.
            db.ExecuteStoreCommand(@"ALTER TABLE Pagos_cuenta ADD  Fk_seccion int NULL,
                                    Fk_campanya int NULL
                                    ;
                                    ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT

                                    FKPagos_cuenta_Secciones FOREIGN KEY

                                    (
                                    Fk_seccion

                                    ) REFERENCES dbo.Secciones

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;
                                    ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT
                                    FKPagos_cuenta_Campanyas FOREIGN KEY

                                    (
                                    Fk_campanya

                                    ) REFERENCES dbo.Campañas

                                    (
                                    Codigo

                                    ) ON UPDATE NO ACTION
                                    ON DELETE NO ACTION

                                    ;");
        }
    }
}

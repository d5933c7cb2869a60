/*
 * Schema and data migration steps for a SQL Server database, one public method per step on the
 * partial BBDD class, each tagged with a DateTime attribute holding a date string. Every method
 * with a body passes raw T-SQL to db.ExecuteStoreCommand, which sends the text straight to the
 * database. The steps add or widen columns, create tables with primary and foreign keys, drop
 * indexes and backfill new columns from related tables. Later steps build on earlier ones, since
 * some drop or replace columns and constraints that earlier methods create, so the steps must run
 * in their listed order. Most can run only once, because a repeated ADD or CREATE fails on objects
 * it already made.
 */
using Mapster; 
using System;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Fills in the section and campaign of account payments that have neither, taking them
        /// from the settlement reached through the payment's lines.
        /// </summary>
        [DateTime("09/06/2022")]
        public void Actualizacion_2022_06_09()
        {
            // The inner join keeps only payments with at least one line. The left join yields NULL
            // settlement columns when a line has no matching Liquidaciones row, so such payments
            // keep NULL. A payment with several lines gets one joined row's values, because UPDATE
            // ... FROM writes each target row once. The WHERE clause needs both columns to be
            // NULL, so a payment with only one of them set is left untouched.
            db.ExecuteStoreCommand(@"update PC
                                    SET PC.Fk_seccion=L.Fk_Seccion,PC.Fk_campanya=L.Fk_Campaña
                                    FROM Pagos_cuenta PC INNER JOIN Pagos_cuenta_lineas PCL ON PC.Id=PCL.Fk_pago
                                    LEFT OUTER JOIN Liquidaciones L ON PCL.Fk_liquidacion=L.Id
                                    WHERE PC.Fk_seccion IS NULL AND PC.Fk_campanya IS NULL");
        }

        /// <summary>
        /// Adds a code column to payment methods and a settlement type to payments, then fills that
        /// type in two passes.
        /// </summary>
        [DateTime("10/06/2022")]
        public void Actualizacion_2022_06_10()
        {
            // Each command runs as its own batch. SQL Server compiles a whole batch before running
            // it, so an UPDATE naming Tipo_liquidacion could not compile in the same batch as the
            // ALTER that creates the column.
            db.ExecuteStoreCommand(@"ALTER TABLE Formas_de_pago ADD Codigo_icg nvarchar(20) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Pagos_cuenta ADD Tipo_liquidacion smallint NULL");
            // Copies the settlement type onto each payment still lacking one, through the same
            // line-to-settlement join as the previous step. Payments whose lines reach no
            // settlement keep NULL.
            db.ExecuteStoreCommand(@"update PC
                                    SET PC.Tipo_liquidacion=L.Tipo_liquidacion
                                    FROM Pagos_cuenta PC INNER JOIN Pagos_cuenta_lineas PCL ON PC.Id=PCL.Fk_pago
                                    LEFT OUTER JOIN Liquidaciones L ON PCL.Fk_liquidacion=L.Id
                                    WHERE PC.Tipo_liquidacion IS NULL");
            // Runs after the copy above, so every payment with Tipo = 1 ends with Tipo_liquidacion
            // = 3 whatever the join gave it, including rows the previous statement filled.
            db.ExecuteStoreCommand(@"update PC
                                    SET PC.Tipo_liquidacion=3
                                    FROM Pagos_cuenta PC 
                                    WHERE PC.Tipo=1");
        }

        [DateTime("11/06/2022")]
        public void Actualizacion_2022_06_11()
        {
            // Adds a nullable tinyint to accounting entry accounts; existing rows read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Asientos_cuentas_contables ADD Tipo_retencion_renta tinyint NULL");
        }
        
        [DateTime("12/06/2022")]
        public void Actualizacion_2022_06_12()
        {
            // Creates the link table between people and article groups in one batch, with
            // semicolons between statements so the constraints are added after the table exists.
            // Id has no default, so every insert must supply its own GUID. Both foreign key
            // columns allow NULL. NO ACTION means a Personas or Articulos_grupos row cannot be
            // deleted or have its Codigo changed while a link row points at it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Personas_grupos_articulos
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_persona nvarchar(15) NULL,
	                                    Fk_grupo_articulo int NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Personas_grupos_articulos ADD CONSTRAINT
	                                    PK_Personas_grupos_articulos PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Personas_grupos_articulos ADD CONSTRAINT
	                                    FK_Personas_grupos_articulos_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Personas_grupos_articulos ADD CONSTRAINT
	                                    FK_Personas_grupos_articulos_Articulos_grupos FOREIGN KEY
	                                    (
	                                    Fk_grupo_articulo
	                                    ) REFERENCES dbo.Articulos_grupos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        [DateTime("13/06/2022")]
        public void Actualizacion_2022_06_13()
        {
            // Stores one export location per Serie_tipo_doc, because the clustered primary key on
            // that column rejects a second row with the same key.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Paths_exp_pdf_docs
	                                    (
	                                    Serie_tipo_doc nvarchar(4) NOT NULL,
	                                    Ubicacion nvarchar(260) NULL,
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Paths_exp_pdf_docs 
                                    ADD CONSTRAINT PK_Paths_exp_pdf_docs PRIMARY KEY CLUSTERED (Serie_tipo_doc) 
                                    WITH (STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");

        }

        [DateTime("14/06/2022")]
        public void Actualizacion_2022_06_14()
        {

        }

        [DateTime("15/06/2022")]
        public void Actualizacion_2022_06_15()
        {
            // Adds a composite text code to plots and fills it for every existing plot that joins
            // to its farm.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_parcelas ADD Aux_codigo nvarchar(40) NULL");
            // The value joins the farm id, section type and plot id with hyphens: Id_finca 'F01',
            // Tipo_seccion 'A' and Id_parcela 7 give 'F01-A-7'. If any operand is NULL the whole
            // concatenation is NULL under default settings. The inner join skips plots with no
            // Fincas row. The result must fit the nvarchar(40) column added just before.
            db.ExecuteStoreCommand(@"update P 
                                    SET P.Aux_codigo=F.Id_finca + '-' + P.Tipo_seccion +'-'+ CAST(P.Id_parcela as nvarchar)
                                    FROM Fincas_parcelas P INNER JOIN Fincas F ON P.Id_finca=F.Codigo
                                    ");
        }

        [DateTime("16/06/2022")]
        public void Actualizacion_2022_06_16()
        {
            // Both tables get a Power BI statistics column, tinyint on articles and bit on article
            // groups, so code reading them must use different types (byte versus bool).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Estadistica_powerbi tinyint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_grupos ADD Estadistica_powerbi bit NULL");
        }

        [DateTime("17/06/2022")]
        public void Actualizacion_2022_06_17()
        {
            // The lot flag is added both to Lotes and to purchase-note lot lines. Nothing here
            // copies values between them, so both start NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Lotes ADD Km0 BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas_lotes ADD Km0 BIT NULL");
        }

        [DateTime("18/06/2022")]
        public void Actualizacion_2022_06_18()
        {
            
        }

        [DateTime("19/06/2022")]
        public void Actualizacion_2022_06_19()
        {
            // Adds a nullable flag to people; existing rows read NULL until set.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Lote_km0_prioritario BIT NULL");
        }

        [DateTime("20/06/2022")]
        public void Actualizacion_2022_06_20()
        {
            // ALTER COLUMN replaces the column's whole definition, which is why NULL is spelled
            // out again. Widening keeps existing data, while a shorter size would fail on longer
            // values already stored.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion ALTER COLUMN Descripcion nvarchar(200) NULL");
        }

        [DateTime("21/06/2022")]
        public void Actualizacion_2022_06_21()
        {
            // Adds a settings flag to Parametros and a datetime column to Articulos, both NULL on
            // existing rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Calculo_peso_bruto_art_por_escandallo bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Peso_bruto_desde_escandallo_recalculado datetime NULL");
        }

        [DateTime("22/06/2022")]
        public void Actualizacion_2022_06_22()
        {
            // Widens the return description column, restating NULL because ALTER COLUMN redefines
            // the column in full.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ALTER COLUMN Dev_descripcion nvarchar(300) NULL");
        }

        [DateTime("23/06/2022")]
        public void Actualizacion_2022_06_23()
        { 
            // nvarchar(MAX) holds text beyond the 4000-character limit of sized nvarchar columns.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Texto_alb_fac nvarchar(MAX) NULL");
        }

        [DateTime("24/06/2022")]
        public void Actualizacion_2022_06_24()
        {
            // Adds a nullable destination-document text column to prior sales orders.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD Doc_destino nvarchar(50) NULL");
        }

        [DateTime("25/06/2022")]
        public void Actualizacion_2022_06_25()
        {
            // Adds a nullable deletion flag to incidents; existing rows read NULL rather than
            // false.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD Eliminada bit NULL");
        }

        [DateTime("26/06/2022")]
        public void Actualizacion_2022_06_26()
        {
            // Adds a nullable switch to Parametros.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Control_borrar_copages_password BIT NULL");
        }

        [DateTime("27/06/2022")]
        public void Actualizacion_2022_06_27()
        {
            // Adds an nvarchar(MAX) column to audit rows so a serialized object of any length
            // fits.
            db.ExecuteStoreCommand(@"ALTER TABLE Auditoria ADD ObjetoJson nvarchar(MAX) NULL");
        }

        [DateTime("28/06/2022")]
        public void Actualizacion_2022_06_28()
        {
            // Adds a centre link to both purchase and sales delivery-note series. In each pair,
            // the column is added before the constraint that names it within the batch. NO ACTION
            // blocks deleting or re-coding a Centros row that a series still references.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_compra ADD
	                                    Fk_centro int NULL
                                    ;
                                    ALTER TABLE dbo.Series_albaranes_compra ADD CONSTRAINT
	                                    FK_Series_albaranes_compra_Centros FOREIGN KEY
	                                    (
	                                    Fk_centro
	                                    ) REFERENCES dbo.Centros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 	
                                    ;
                                    ALTER TABLE dbo.Series_albaranes_venta ADD
	                                    Fk_centro int NULL
                                    ;
                                    ALTER TABLE dbo.Series_albaranes_venta ADD CONSTRAINT
	                                    FK_Series_albaranes_venta_Centros FOREIGN KEY
	                                    (
	                                    Fk_centro
	                                    ) REFERENCES dbo.Centros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        [DateTime("29/06/2022")]
        public void Actualizacion_2022_06_29()
        {
            // Adds a nullable label-visibility flag to Op.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD Visible_etiquetas bit NULL");
        }

        [DateTime("30/06/2022")]
        public void Actualizacion_2022_06_30()
        {
            // Usuario_inicia and Usuario_cierra are widened in separate commands, and each keeps
            // NULL in its restated definition.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ALTER COLUMN Usuario_inicia nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ALTER COLUMN Usuario_cierra nvarchar(30) NULL");
        }

        [DateTime("01/07/2022")]
        public void Actualizacion_2022_07_01()
        {
            // Adds three columns. No_decimales_entrada_salida on Articulos is dropped again by
            // Actualizacion_2022_07_03, so that later step relies on this one having run first.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD No_facturar BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_decimales_entrada_salida BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Tarifas_permitidas nvarchar(50) NULL");
        }

        [DateTime("03/07/2022")]
        public void Actualizacion_2022_07_03()
        {
            // DROP COLUMN fails if the column is absent, so this step depends on
            // Actualizacion_2022_07_01 having added it. Any data stored in the column is lost.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos DROP COLUMN No_decimales_entrada_salida");
        }

        [DateTime("04/07/2022")]
        public void Actualizacion_2022_07_04()
        {
            // Creates a per-invoice payment-method breakdown. The primary key (Serie, Numero,
            // Fk_forma_pago) allows one Importe per payment method per invoice, so an invoice paid
            // in cash and by card holds two rows. Importe is decimal(20, 6): up to 14 digits
            // before the point and 6 after. The foreign key to Facturas_venta is created here with
            // NO ACTION and is replaced with cascading rules by Actualizacion_2022_07_08.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Facturas_venta_fp
	                                (
	                                Serie nvarchar(4) NOT NULL,
	                                Numero bigint NOT NULL,
	                                Fk_forma_pago int NOT NULL,
	                                Importe decimal(20, 6) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Facturas_venta_fp ADD CONSTRAINT
	                                PK_Facturas_venta_fp PRIMARY KEY CLUSTERED 
	                                (
	                                Serie,
	                                Numero,
	                                Fk_forma_pago
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Facturas_venta_fp ADD CONSTRAINT
	                                FK_Facturas_venta_fp_Facturas_venta FOREIGN KEY
	                                (
	                                Serie,
	                                Numero
	                                ) REFERENCES dbo.Facturas_venta
	                                (
	                                Serie,
	                                Numero
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Facturas_venta_fp ADD CONSTRAINT
	                                FK_Facturas_venta_fp_Formas_de_pago FOREIGN KEY
	                                (
	                                Fk_forma_pago
	                                ) REFERENCES dbo.Formas_de_pago
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        [DateTime("05/07/2022")]
        public void Actualizacion_2022_07_05()
        {
            // Records the last export time per document. The primary key on series type, document
            // series and number keeps one row per document, so a repeated export must update
            // Fecha_ultima_exp rather than insert.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Exportaciones_pdf_docs
	                                    (
	                                    Serie_tipo_doc nvarchar(4) NOT NULL,
                                        Serie_doc nvarchar(4) NOT NULL,
                                        Numero_doc bigint NOT NULL,
	                                    Fecha_ultima_exp datetime NOT NULL,
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Exportaciones_pdf_docs 
                                    ADD CONSTRAINT PK_Exportaciones_pdf_docs PRIMARY KEY CLUSTERED (Serie_tipo_doc, Serie_doc, Numero_doc) 
                                    WITH (STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        [DateTime("06/07/2022")]
        public void Actualizacion_2022_07_06()
        {
            // Adds a nullable datetime to people; existing rows read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fecha_cambio_pw_web datetime NULL");
        }

        [DateTime("07/07/2022")]
        public void Actualizacion_2022_07_07()
        {
            
        }

        [DateTime("08/07/2022")]
        public void Actualizacion_2022_07_08()
        {
            // Replaces the invoice foreign key created by Actualizacion_2022_07_04 with one on the
            // same columns but with CASCADE rules. Deleting an invoice now deletes its
            // payment-method rows, and changing its Serie or Numero updates them. The DROP needs
            // that constraint to exist. T-SQL accepts the two statements without a separator.
            db.ExecuteStoreCommand(@"
                                    ALTER TABLE dbo.Facturas_venta_fp
	                                    DROP CONSTRAINT FK_Facturas_venta_fp_Facturas_venta
                                    
                                    ALTER TABLE dbo.Facturas_venta_fp ADD CONSTRAINT
	                                    FK_Facturas_venta_fp_Facturas_venta FOREIGN KEY
	                                    (
	                                    Serie,
	                                    Numero
	                                    ) REFERENCES dbo.Facturas_venta
	                                    (
	                                    Serie,
	                                    Numero
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  CASCADE ");

            // Widens Notas_internas to nvarchar(MAX) in a separate command, independent of the
            // constraint change above.
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta ALTER COLUMN Notas_internas nvarchar(MAX) NULL");
        }

        [DateTime("09/07/2022")]
        public void Actualizacion_2022_07_09()
        {
            
        }

        [DateTime("10/07/2022")]
        public void Actualizacion_2022_07_10()
        {
            
        }

        [DateTime("11/07/2022")]
        public void Actualizacion_2022_07_11()
        {
            // Adds a nullable prefix of up to 10 characters to Parametros.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Prefijo_cc_socios_cliente nvarchar(10) NULL");
        }

        [DateTime("12/07/2022")]
        public void Actualizacion_2022_07_12()
        {
            // Sets the lot column of simplified invoice lines to nvarchar(20). Existing values
            // longer than 20 characters would make the statement fail.
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_simpl_lineas ALTER COLUMN Lote nvarchar(20) NULL");
        }

        [DateTime("13/07/2022")]
        public void Actualizacion_2022_07_13()
        {
            // Adds posting columns to wallet movements plus a link to the journal entry header. ON
            // DELETE SET NULL clears Fk_asiento_contabilizacion when the referenced
            // Asientos_cabecera row is deleted, leaving the movement in place. ON UPDATE CASCADE
            // follows changes to that header's id.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movs_monedero ADD
	                                    Fk_asiento_contabilizacion uniqueidentifier NULL
                                        ,Fecha_hora_contabilizacion datetime NULL
	                                    ,Usuario_contabilizacion nvarchar(30) NULL
                                    ;
                                    ALTER TABLE dbo.Movs_monedero ADD CONSTRAINT
	                                    FK_Movs_monedero_Asientos_cabecera FOREIGN KEY
	                                    (
	                                    Fk_asiento_contabilizacion
	                                    ) REFERENCES dbo.Asientos_cabecera
	                                    (
	                                    id
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  SET NULL ");
        }

        [DateTime("14/07/2022")]
        public void Actualizacion_2022_07_14()
        {
            // Widens the user column of simplified invoice headers, keeping it nullable.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ALTER COLUMN Usuario nvarchar(30) NULL");
        }

        [DateTime("15/07/2022")]
        public void Actualizacion_2022_07_15()
        {
            // Adds a nullable bit to Op.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD Km0 BIT NULL");
        }

        [DateTime("16/07/2022")]
        public void Actualizacion_2022_07_16()
        {
            // Both columns are added in one ALTER separated by a comma, so either both are created
            // or the statement fails as a whole.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ADD
	                            Lote_propuesto nvarchar(20) NULL,
	                            Lote_etiqueta_propuesto nvarchar(20) NULL");
        }

        [DateTime("17/07/2022")]
        public void Actualizacion_2022_07_17()
        {

        }

        [DateTime("18/07/2022")]
        public void Actualizacion_2022_07_18()
        {
            
        }

        [DateTime("19/07/2022")]
        public void Actualizacion_2022_07_19()
        {
            
        }

        [DateTime("20/07/2022")]
        public void Actualizacion_2022_07_20()
        {
            
        }

        [DateTime("21/07/2022")]
        public void Actualizacion_2022_07_21()
        {
            
        }

        [DateTime("22/07/2022")]
        public void Actualizacion_2022_07_22()
        {
            // Runs three ALTERs in one batch: two text columns on Accion, a text-type column on
            // the corrective-action table, and two date columns on Expediente_tarea that
            // Actualizacion_2022_07_23 drops again.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Accion ADD
	                                Info_accion_correctora nvarchar(1500) NULL,
	                                Info_analisis_desviacion nvarchar(1500) NULL
                                    ;
                                    ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD Propuesta_analisis_desviacion text NULL
                                    ;   
                                    ALTER TABLE dbo.Expediente_tarea ADD Fecha_envio_cliente datetime NULL,Fecha_respuesta_cliente datetime NULL
                                    ");
        }

        [DateTime("23/07/2022")]
        public void Actualizacion_2022_07_23()
        {
            // Moves the two client dates off Expediente_tarea into a child table, so a task can
            // hold many send and response date pairs with notes. Dropping the columns discards any
            // values they held, and the drops need Actualizacion_2022_07_22 to have added them.
            // Child rows point at Expediente_tarea.Id through Fk_cabecera with CASCADE, so
            // deleting a task deletes its date rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_tarea DROP COLUMN Fecha_envio_cliente
                                    ;
                                    ALTER TABLE dbo.Expediente_tarea DROP COLUMN Fecha_respuesta_cliente
                                    ;
                                    CREATE TABLE dbo.Expediente_tarea_fechas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_cabecera bigint NULL,
	                                    Fecha_envio_cliente datetime NULL,
	                                    Fecha_respuesta_cliente datetime NULL,
	                                    Observaciones nvarchar(1000) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Expediente_tarea_fechas ADD CONSTRAINT
	                                    PK_Expediente_tarea_fechas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Expediente_tarea_fechas ADD CONSTRAINT
	                                    FK_Expediente_tarea_fechas_Expediente_tarea FOREIGN KEY
	                                    (
	                                    Fk_cabecera
	                                    ) REFERENCES dbo.Expediente_tarea
	                                    (
	                                    Id
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  CASCADE 
                                    ");
            // Backfills the supplier of each lot that has none from the purchase notes that
            // received it. The chain goes from lot line to note line by fk_Id_linea, from note
            // line to note header by Serie and Numero, then to Lotes by article and lot code, and
            // takes the header's Codigo_persona. Lots never received on a purchase note stay NULL.
            // If one lot came in on several notes, UPDATE ... FROM writes one of the matching
            // suppliers.
            db.ExecuteStoreCommand(@" update L
                                     SET L.Fk_proveedor=C.Codigo_persona
                                     FROM 
                                     Alb_compra_lineas_lotes linLotes 
                                     INNER JOIN Alb_compra_lineas lin ON linlotes.fk_Id_linea=lin.Id 
                                     INNER JOIN Alb_compra C ON lin.Serie=C.Serie AND lin.Numero=C.Numero 
                                     INNER JOIN Lotes L ON L.Fk_articulo=lin.Fk_articulo AND L.Lote=linLotes.Lote
                                     WHERE L.Fk_proveedor IS NULL");
        }

        [DateTime("24/07/2022")]
        public void Actualizacion_2022_07_24()
        {
            
        }

        [DateTime("25/07/2022")]
        public void Actualizacion_2022_07_25()
        {
            // Adds a Power BI flag to person groups and a Remesa number to incidents, in two
            // separate commands.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_grupos ADD Estadistica_powerbi bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD Remesa bigint NULL");
        }

        [DateTime("26/07/2022")]
        public void Actualizacion_2022_07_26()
        {
            // Adds a value date to wallet movements. The backfill runs as its own command because
            // a batch naming the new column would not compile before the column exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movs_monedero ADD Fecha_valor datetime NULL");
            // Sets Fecha_valor to the movement's own Fecha for every row still NULL, so existing
            // rows start with value date equal to movement date. Rows that already have a value
            // are kept.
            db.ExecuteStoreCommand(@"UPDATE dbo.Movs_monedero SET Fecha_valor=Fecha FROM dbo.Movs_monedero WHERE Fecha_valor Is Null");
        }

        [DateTime("27/07/2022")]
        public void Actualizacion_2022_07_27()
        {
            // Each DROP INDEX is guarded by a lookup in sys.indexes by table object_id and index
            // name, so the command does nothing where the index is absent and repeating the step
            // does not fail. If the table itself does not exist, object_id returns NULL, the
            // lookup finds nothing and the command is skipped. The same pattern covers seven
            // tables, one command each.
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Pres_venta') AND NAME = 'IX_Pres_venta_fecha') DROP INDEX[IX_Pres_venta_fecha] ON dbo.Pres_venta");
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Ped_venta') AND NAME = 'IX_Ped_venta_fecha') DROP INDEX[IX_Ped_venta_fecha] ON dbo.Ped_venta");
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Alb_venta') AND NAME = 'IX_Alb_venta_fecha') DROP INDEX[IX_Alb_venta_fecha] ON dbo.Alb_venta");
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Facturas_venta') AND NAME = 'IX_Facturas_venta_fecha') DROP INDEX[IX_Facturas_venta_fecha] ON dbo.Facturas_venta");
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Ped_compra') AND NAME = 'IX_Ped_compra_fecha') DROP INDEX[IX_Ped_compra_fecha] ON dbo.Ped_compra");
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Alb_compra') AND NAME = 'IX_Alb_compra_fecha') DROP INDEX[IX_Alb_compra_fecha] ON dbo.Alb_compra");
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM sys.indexes WHERE object_id = object_id('dbo.Fac_compra') AND NAME = 'IX_Fac_compra_fecha') DROP INDEX[IX_Fac_compra_fecha] ON dbo.Fac_compra");
        }

        [DateTime("28/07/2022")]
        public void Actualizacion_2022_07_28()
        {
            // Adds a self-reference between incidents. With NO ACTION, an incident named in
            // another's Fk_incidencia cannot be deleted until that reference is cleared.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD
	                                Fk_incidencia bigint NULL
                                ;
                                ALTER TABLE dbo.Incidencia ADD CONSTRAINT
	                                FK_Incidencia_Incidencia FOREIGN KEY
	                                (
	                                Fk_incidencia
	                                ) REFERENCES dbo.Incidencia
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        [DateTime("29/07/2022")]
        public void Actualizacion_2022_07_29()
        {
            
        }

        [DateTime("30/07/2022")]
        public void Actualizacion_2022_07_30()
        {
            // Creates the catalogue of documents to be signed and links the signatures table to
            // it, in one batch whose statements run in order: the table and its key, then its
            // three foreign keys, then the new columns on Firmas_digitales_docs, then their
            // constraints. The keys to Secciones, Campañas and Articulos cascade code changes but
            // block deleting a referenced row. On Firmas_digitales_docs, deleting a Docs_firmar
            // row sets Fk_doc_firmar to NULL, while deleting a Personas row that still has
            // signatures is blocked.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Docs_firmar
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Descripcion nvarchar(200) NULL,
	                                Fk_seccion int NULL,
	                                Fk_campaña int NULL,
	                                Fk_articulo nvarchar(15) NULL,
	                                Nombre_rpt nvarchar(200) NULL,
	                                Fecha_desde datetime NULL,
	                                Fecha_hasta datetime NULL,
	                                Cosechas bit NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Docs_firmar ADD CONSTRAINT
	                                PK_Docs_firmar PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Docs_firmar ADD CONSTRAINT
	                                FK_Docs_firmar_Secciones FOREIGN KEY
	                                (
	                                Fk_seccion
	                                ) REFERENCES dbo.Secciones
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Docs_firmar ADD CONSTRAINT
	                                FK_Docs_firmar_Campañas FOREIGN KEY
	                                (
	                                Fk_campaña
	                                ) REFERENCES dbo.Campañas
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Docs_firmar ADD CONSTRAINT
	                                FK_Docs_firmar_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Firmas_digitales_docs ADD
	                                    Fk_doc_firmar uniqueidentifier NULL,
	                                    Fk_persona nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Firmas_digitales_docs ADD CONSTRAINT
	                                    FK_Firmas_digitales_docs_Docs_firmar FOREIGN KEY
	                                    (
	                                    Fk_doc_firmar
	                                    ) REFERENCES dbo.Docs_firmar
	                                    (
	                                    Id
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  SET NULL 
	
                                    ;
                                    ALTER TABLE dbo.Firmas_digitales_docs ADD CONSTRAINT
	                                    FK_Firmas_digitales_docs_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION 
	
	                                ");
        }

        [DateTime("01/08/2022")]
        public void Actualizacion_2022_08_01()
        {
            // Adds a nullable switch to Parametros; existing rows read NULL until set.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Activar_gestion_documentos_firmar BIT NULL");
        }
    }
}

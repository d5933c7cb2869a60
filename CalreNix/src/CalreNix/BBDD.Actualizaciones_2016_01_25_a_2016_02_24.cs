/*
 * Holds a run of database schema updates for the partial BBDD class, one public method per day,
 * each tagged with a DateTime attribute that carries that date. Every method puts T-SQL text in
 * the local sentencia and passes it to this.db.ExecuteStoreCommand, which runs it against the
 * database as raw SQL rather than through the entity model. Within a method the statements run in
 * the order written, and later ones depend on earlier ones: a column is added before a foreign key
 * names it, and a table gets its primary key before another table's foreign key points at it. Some
 * methods also build on earlier ones, such as the rename of Expediente_marca.Volumen and the
 * rework of the link between Alb_liq_lin and Copages_lineas. No statement checks whether its
 * change already exists, so apart from the zero-to-NULL update and the drop-and-re-add of
 * Proporcion, running a method a second time on the same database fails.
 */
using System;
using Globales;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;

namespace CalreNix
{
    /// <summary>
    /// Clase para Actualizaciones específicas
    /// </summary>
    public partial class BBDD
    {
        #region 2016_01


        /// <summary>
        /// 25/01/2016
        /// Camps al Articulo i a la linia de pedidos
        /// Camps a Pedido i Albaran i Factura, i linies
        /// </summary>
        [DateTime("25/01/2016")]
        public void Actualizacion_2016_01_25()
        {
            
            // Grado_alcoholico as decimal(5,2) holds up to three integer digits and two decimals,
            // so 12.50 fits and the largest value is 999.99. Fk_color is nvarchar(2) so that it
            // can match the Codigo key of Libros_color that the next statement links it to.
            string sentencia = @"ALTER TABLE dbo.Articulos ADD Grado_alcoholico decimal(5,2) NULL,
                        Fk_color nvarchar(2) NULL,
                        Codigo_arancelario nvarchar(30) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            // Must run after the ADD above, because the constraint names Fk_color. Every existing
            // row has NULL in the new column and SQL Server does not check NULL foreign key
            // values, so creating the constraint cannot fail on old data.
            sentencia = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
						FK_Articulos_color_Libros_color FOREIGN KEY
						(
						Fk_color
						) REFERENCES dbo.Libros_color
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);

            // Pres_venta gets only the company link; unlike the order, delivery note and invoice
            // tables below, it gets no delivery date columns.
            sentencia = @"ALTER TABLE dbo.Pres_venta ADD Fk_empresa int NULL";
            this.db.ExecuteStoreCommand(sentencia);


            // The same NULL-column reasoning applies: old rows all hold NULL in Fk_empresa, so the
            // constraint check passes on existing data.
            sentencia = @"ALTER TABLE dbo.Pres_venta ADD CONSTRAINT
						FK_Pres_venta_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);


            // All six columns are added in one ALTER statement, so if any one of them already
            // exists the whole statement fails and none of the six is added.
            sentencia = @"ALTER TABLE dbo.Ped_venta ADD Horario_entrega nvarchar(50) NULL,
                        Fecha_recogida datetime NULL,
                        Fecha_limite_entrega datetime NULL,
                        Fecha_entrega_concreta datetime NULL,
                        Dias_entrega int NULL,
                        Fk_empresa int NULL";

            this.db.ExecuteStoreCommand(sentencia);

            // With NO ACTION on delete, deleting an Empresas row that any order still points at is
            // rejected by the database.
            sentencia = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
						FK_Ped_venta_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);


            // decimal(5,1) allows values up to 9999.9, and decimal(3,1) allows up to 99.9, so a
            // count of 12.5 pallet layers fits but 100 does not.
            sentencia = @"ALTER TABLE dbo.Ped_venta_lineas ADD Num_pales decimal(5,1) NULL,
                        Num_pisos_pale decimal(3,1) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            // Apart from Dias_entrega, which is declared with no NULL keyword, the same delivery
            // columns as Ped_venta are added here.
            sentencia = @"ALTER TABLE dbo.Alb_venta ADD Horario_entrega nvarchar(50) NULL,
                        Fecha_recogida datetime NULL,
                        Fecha_limite_entrega datetime NULL,
                        Fecha_entrega_concreta datetime NULL,
                        Dias_entrega int,
                        Fk_empresa int NULL
                        ";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
						FK_Alb_venta_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);



            sentencia = @"ALTER TABLE dbo.Alb_venta_lineas ADD Num_pales decimal(5,1) NULL,
                        Num_pisos_pale decimal(3,1) NULL";

            this.db.ExecuteStoreCommand(sentencia);



            // Facturas_venta gets the same delivery columns plus Ref_alternativa, a 30-character
            // field that the order and delivery note tables do not get.
            sentencia = @"ALTER TABLE dbo.Facturas_venta ADD Horario_entrega nvarchar(50) NULL,
                        Fecha_recogida datetime NULL,
                        Fecha_limite_entrega datetime NULL,
                        Fecha_entrega_concreta datetime NULL,
                        Dias_entrega int,
                        Ref_alternativa nvarchar(30),
                        Fk_empresa int NULL
                        ";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
						FK_Facturas_venta_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);



            // Uses the same precision as the order and delivery note lines, so pallet figures
            // copied from one document line to the next keep their range of 9999.9 and 99.9.
            sentencia = @"ALTER TABLE dbo.Facturas_venta_lineas ADD Num_pales decimal(5,1) NULL,
                        Num_pisos_pale decimal(3,1) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            // Both logos use the image type, which stores binary data of variable length; they are
            // added as NULL, so existing companies start with no logo.
            sentencia = @"ALTER TABLE dbo.Empresas ADD Logo image NULL,
                        Logo_largo image NULL";

            this.db.ExecuteStoreCommand(sentencia);

        }


        /// <summary>
        /// 26/01/2016
        /// hemos hecho camps de URL para expediente marca i volumen
        /// </summary>
        [DateTime("26/01/2016")]
        public void Actualizacion_2016_01_26()
        {
            // nchar(100) is fixed length, so any URL shorter than 100 characters is stored padded
            // with trailing spaces up to 100.
            string sentencia = @"ALTER TABLE dbo.Parametros ADD URL_Expedientes nchar(100) NULL";
            this.db.ExecuteStoreCommand(sentencia);

            // Volumen is added here as NULL; the 2016-02-05 update later renames this column to
            // Volumen_expediente.
            sentencia = @"ALTER TABLE dbo.Expediente_marca ADD Volumen decimal(18, 2) NULL";
            this.db.ExecuteStoreCommand(sentencia);

            // The default is added in a separate statement after the column exists. It applies
            // only to rows inserted later without a value, so rows already in the table keep the
            // NULL they got when the column was added.
            sentencia = @"ALTER TABLE dbo.Expediente_marca ADD CONSTRAINT DF_Expediente_marca_Volumen DEFAULT 0 FOR Volumen";
            this.db.ExecuteStoreCommand(sentencia);

        }


        /// <summary>
        /// 27/01/2016
        /// Hemos hecho un camp per emmagatzemar els dies de cobertura per evitar 
        /// i gestionar els limits dels articles
        /// </summary>
        [DateTime("27/01/2016")]
        public void Actualizacion_2016_01_27()
        {
            // Added as NULL, so every existing article starts with no maximum coverage days set.
            string sentencia = @"ALTER TABLE dbo.Articulos ADD Dias_cobertura_estoc_max int NULL";
            this.db.ExecuteStoreCommand(sentencia);
        }

        /// <summary>
        /// 29/01/2016
        /// Camps documentos
        /// </summary>
        [DateTime("29/01/2016")]
        public void Actualizacion_2016_01_29()
        {
            // Because both columns are NOT NULL with a default, SQL Server fills every existing
            // Personas row with 0 while adding them. The unnamed DEFAULT clauses get constraint
            // names generated by the system.
            string sentencia = @"ALTER TABLE dbo.Personas ADD Mostrar_añada_documentos BIT NOT NULL DEFAULT(0),Mostrar_grado_documentos BIT NOT NULL DEFAULT(0)";

            this.db.ExecuteStoreCommand(sentencia);

        }


        /// <summary>
        /// 30/01/2016
        /// Camps documentos
        /// </summary>
        [DateTime("30/01/2016")]
        public void Actualizacion_2016_01_30()
        {
            // Personas gets its own Dias_entrega as NULL, next to the columns of the same name
            // added on 2016-01-25 to the sales documents.
            string sentencia = @"ALTER TABLE dbo.Personas ADD Dias_entrega int NULL";

            this.db.ExecuteStoreCommand(sentencia);
        }

        #endregion

        #region 2016_02


        /// <summary>
        /// 01/02/2016
        /// Canvis per la Factura
        /// </summary>
        [DateTime("01/02/2016")]
        public void Actualizacion_2016_02_01()
        {
            // Ped_venta gets only the incoterm text, while the delivery note and invoice below
            // also get container and seal fields.
            string sentencia = @"ALTER TABLE dbo.Ped_venta ADD Desc_incoterm_extension nvarchar(50) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Alb_venta ADD Desc_incoterm_extension nvarchar(50) NULL,Contenedores nvarchar(30) NULL,Precintos nvarchar(30) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Facturas_venta ADD Desc_incoterm_extension nvarchar(50) NULL,Contenedores nvarchar(30) NULL,Precintos nvarchar(30) NULL";

            this.db.ExecuteStoreCommand(sentencia);


            // Sits next to the Logo and Logo_largo columns added on 2016-01-25 and uses the same
            // image type.
            sentencia = @"ALTER TABLE dbo.Empresas ADD Logo_pie_largo image NULL";

            this.db.ExecuteStoreCommand(sentencia);


        }

        /// <summary>
        /// 02/02/2016
        /// Canvis per la Factura
        /// </summary>
        [DateTime("02/02/2016")]
        public void Actualizacion_2016_02_02()
        {
            // Both dates are datetime and NULL, so existing lots start with neither an expiry date
            // nor a best-before date.
            string sentencia = @"ALTER TABLE dbo.Lotes ADD Fecha_caducidad Datetime NULL,Fecha_consumo_preferente Datetime NULL";

            this.db.ExecuteStoreCommand(sentencia);



        }

        /// <summary>
        /// 05/02/2016
        /// Nos hemos equivocado..hay que renombrar la columna
        /// </summary>
        [DateTime("05/02/2016")]
        public void Actualizacion_2016_02_05()
        {
            // The rename takes two steps through the intermediate name Tmp_Volumen_expediente_3,
            // and the second call relies on the first having succeeded. sp_rename keeps the
            // default constraint DF_Expediente_marca_Volumen bound to the column under its old
            // name.
            string sentencia = @"EXECUTE sp_rename N'dbo.Expediente_marca.Volumen', N'Tmp_Volumen_expediente_3', 'COLUMN' ";

            this.db.ExecuteStoreCommand(sentencia);

            // After this call only Volumen_expediente exists, so running the method again fails on
            // the first rename because Volumen is gone.
            sentencia = @"EXECUTE sp_rename N'dbo.Expediente_marca.Tmp_Volumen_expediente_3', N'Volumen_expediente', 'COLUMN'  ";

            this.db.ExecuteStoreCommand(sentencia);


        }


        /// <summary>
        /// 06/02/2016
        /// Nueva factura
        /// </summary>
        [DateTime("06/02/2016")]
        public void Actualizacion_2016_02_06()
        {
            // nvarchar(1000) allows up to 1000 characters of registration text per company.
            string sentencia = @"ALTER TABLE dbo.Empresas ADD
	            Datos_registro nvarchar(1000) NULL";

            this.db.ExecuteStoreCommand(sentencia);

        }


        /// <summary>
        /// 07/02/2016
        /// Nueva factura
        /// </summary>
        [DateTime("07/02/2016")]
        public void Actualizacion_2016_02_07()
        {
            // Four statements, separated by semicolons, go in one command: add the article link
            // and proportion, link Fk_articulo to Articulos.Codigo, drop Cantidad, and set lock
            // escalation to table level. Dropping Cantidad discards whatever quantities the column
            // held.
            string sentencia = @"ALTER TABLE dbo.Lotes_variedades ADD
						Fk_articulo nvarchar(15) NULL,
						Proporcion decimal(5, 2) NULL;
						ALTER TABLE dbo.Lotes_variedades ADD CONSTRAINT
						FK_Lotes_variedades_Articulos FOREIGN KEY
						(
						Fk_articulo
						) REFERENCES dbo.Articulos
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION;
						ALTER TABLE dbo.Lotes_variedades
						DROP COLUMN Cantidad;
						ALTER TABLE dbo.Lotes_variedades SET (LOCK_ESCALATION = TABLE)";

            this.db.ExecuteStoreCommand(sentencia);
        }



        /// <summary>
        /// 08/02/2016
        /// Proporcion lote variedades a int
        /// </summary>
        [DateTime("08/02/2016")]
        public void Actualizacion_2016_02_08()
        {
            // Proporcion, added the day before as decimal(5,2), is dropped and added again as
            // smallint instead of being converted, so any proportions stored in the meantime are
            // lost and every row ends up NULL. Because the column exists again afterwards, running
            // this method twice also succeeds.
            string sentencia = @"ALTER TABLE dbo.Lotes_variedades DROP COLUMN Proporcion";

            this.db.ExecuteStoreCommand(sentencia);

            // smallint holds whole numbers from -32768 to 32767, so a value such as 33.50 can no
            // longer be stored.
            sentencia = @"ALTER TABLE dbo.Lotes_variedades ADD
						Proporcion smallint NULL";

            this.db.ExecuteStoreCommand(sentencia);

        }



        /// <summary>
        /// 09/02/2016
        /// Drop Lotes_variedades_lineas
        /// </summary>
        [DateTime("09/02/2016")]
        public void Actualizacion_2016_02_09()
        {
            // DROP TABLE fails if the table does not exist or if a foreign key in another table
            // still references it.
            string sentencia = @"DROP TABLE dbo.Lotes_variedades_lineas";

            this.db.ExecuteStoreCommand(sentencia);


        }


        /// <summary>
        /// 10/02/2016
        /// Copages_lineas
        /// </summary>
        [DateTime("10/02/2016")]
        public void Actualizacion_2016_02_10()
        {
            // The new column is NULL, so existing liquidation lines start with no copage line
            // attached.
            string sentencia = @"ALTER TABLE dbo.Alb_liq_lin ADD
	Fk_copage_linea uniqueidentifier NULL";

            this.db.ExecuteStoreCommand(sentencia);


            // ON UPDATE CASCADE carries any change to Copages_lineas.Id into Alb_liq_lin, and ON
            // DELETE SET NULL clears Fk_copage_linea when the copage line it points to is deleted.
            // The 2016-02-14 update removes this constraint again.
            sentencia = @"ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT
	FK_Alb_liq_lin_Copages_lineas FOREIGN KEY
	(
	Fk_copage_linea
	) REFERENCES dbo.Copages_lineas
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  SET NULL ";

            this.db.ExecuteStoreCommand(sentencia);


        }


        /// <summary>
        /// 11/02/2016
        /// Camps Sistema_Control_Lotes, noves llibreries segons camp
        /// </summary>
        [DateTime("11/02/2016")]
        public void Actualizacion_2016_02_11()
        {
            // tinyint holds whole numbers from 0 to 255; the column is NULL, so existing articles
            // start with no lot control system set.
            string sentencia = @"ALTER TABLE dbo.Articulos ADD Sistema_Control_Lotes tinyint NULL";

            this.db.ExecuteStoreCommand(sentencia);


        }


        /// <summary>
        /// 12/02/2016
        /// Taules de terceres
        /// </summary>
        [DateTime("12/02/2016")]
        public void Actualizacion_2016_02_12()
        {
            // Tercero is a nullable bit, so existing persons hold NULL rather than 0 until it is
            // set.
            string sentencia = @"ALTER TABLE dbo.Personas ADD Tercero bit NULL";

            this.db.ExecuteStoreCommand(sentencia);


            // Fk_persona and Fk_tercero are nvarchar(15) NOT NULL, so every link row must name
            // both persons.
            sentencia = @"CREATE TABLE dbo.Personas_terceros
					(
					Id uniqueidentifier NOT NULL,
					Fk_persona nvarchar(15) NOT NULL,
					Fk_tercero nvarchar(15) NOT NULL,
					Fecha_alta datetime NULL,
					Fecha_baja datetime NULL
					)  ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);


            // The primary key must exist before Personas_terceros_articulos can declare a foreign
            // key on Personas_terceros.Id further down, because SQL Server only lets a foreign key
            // reference a primary key or unique column.
            sentencia = @"ALTER TABLE dbo.Personas_terceros ADD CONSTRAINT
					PK_Personas_terceros PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Personas_terceros ADD CONSTRAINT
					FK_Personas_terceros_Personas FOREIGN KEY
					(
					Fk_persona
					) REFERENCES dbo.Personas
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);

            // Both foreign keys point to Personas.Codigo, so the two sides of the link are rows of
            // the same table, one as the person and one as the third party.
            sentencia = @"ALTER TABLE dbo.Personas_terceros ADD CONSTRAINT
					FK_Personas_terceros_Terceros FOREIGN KEY
					(
					Fk_tercero
					) REFERENCES dbo.Personas
					(
					Codigo
					) ON UPDATE  NO ACTION 
						ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);




            // Fk_personas_terceros is nullable and Fk_articulo is varchar(15) with no foreign key
            // added, so article codes here are not checked against Articulos. Cantidad as
            // decimal(10,2) reaches 99999999.99.
            sentencia = @"CREATE TABLE dbo.Personas_terceros_articulos
					(
					Id uniqueidentifier NOT NULL,
					Fk_personas_terceros uniqueidentifier NULL,
					Fk_articulo varchar(15) NULL,
					Cantidad decimal(10, 2) NULL,
					Fecha_alta datetime NULL,
					Fecha_baja datetime NULL
					)  ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);


            sentencia = @"ALTER TABLE dbo.Personas_terceros_articulos ADD CONSTRAINT
					PK_Personas_terceros_articulos PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);


            // With NO ACTION on delete, a Personas_terceros row cannot be deleted while article
            // rows still point at it.
            sentencia = @"ALTER TABLE dbo.Personas_terceros_articulos ADD CONSTRAINT
					FK_Personas_terceros_articulos_Personas_terceros FOREIGN KEY
					(
					Fk_personas_terceros
					) REFERENCES dbo.Personas_terceros
					(
					Id
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);
        }


        /// <summary>
        /// 13/02/2016
        /// Fix 0.0 tarifa personas
        /// </summary>
        [DateTime("13/02/2016")]
        public void Actualizacion_2016_02_13()
        {


            // Turns a stored 0 tariff into NULL; rows already NULL or holding another value, such
            // as 3, are left as they are. Running it again changes nothing, since no zeros remain.
            this.db.ExecuteStoreCommand("UPDATE Personas SET Tarifa_habitual=null FROM Personas where Tarifa_habitual=0");

            // Does the same for the purchase tariff column on its own, so a person with 0 in only
            // one column is cleared in that column alone.
            this.db.ExecuteStoreCommand("UPDATE Personas SET Tarifa_habitual_compras=null FROM Personas where Tarifa_habitual_compras=0");
        }

        /// <summary>
        /// 14/02/2016
        /// Fix copages
        /// </summary>
        [DateTime("14/02/2016")]
        public void Actualizacion_2016_02_14()
        {

            // The constraint is dropped first because SQL Server refuses to drop a column while a
            // constraint still references it.
            string sentencia = @"ALTER TABLE dbo.Alb_liq_lin DROP CONSTRAINT
	FK_Alb_liq_lin_Copages_lineas";

            this.db.ExecuteStoreCommand(sentencia);


            // Dropping the column discards the copage links stored since the 2016-02-10 update.
            sentencia = @"ALTER TABLE Alb_liq_lin DROP COLUMN Fk_copage_linea ";
            this.db.ExecuteStoreCommand(sentencia);


            // The link now runs the other way, from Copages_lineas to Alb_liq_lin, and no foreign
            // key is declared for it, so the database does not check that the referenced line
            // exists.
            sentencia = @"ALTER TABLE dbo.Copages_lineas ADD
	Fk_alb_liq_lin uniqueidentifier NULL";
            this.db.ExecuteStoreCommand(sentencia);


            // Creates a nonclustered index on Alb_liq_lin.Id, the column the new Fk_alb_liq_lin
            // values point to; with DROP_EXISTING = OFF the statement fails if an index of this
            // name already exists.
            sentencia = @"CREATE NONCLUSTERED INDEX [IX_Alb_liq_lin] ON [dbo].[Alb_liq_lin]
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);
        }

        /// <summary>
        /// 16/02/2016
        /// Totales en los documentos de venta
        /// </summary>
        [DateTime("16/02/2016")]
        public void Actualizacion_2016_02_16()
        {

            // Total_pales and Total_bultos are whole numbers, while Total_cantidad as
            // decimal(15,6) keeps nine integer digits and six decimals, up to 999999999.999999.
            string sentencia = @"ALTER TABLE dbo.Ped_venta ADD Total_pales int NULL,Total_bultos int NULL,Total_cantidad decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);


            sentencia = @"ALTER TABLE dbo.Alb_venta ADD Total_pales int NULL,Total_bultos int NULL,Total_cantidad decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);


            // The same three total columns go on all three sales documents, so totals copied from
            // order to delivery note to invoice keep the same types.
            sentencia = @"ALTER TABLE dbo.Facturas_venta ADD Total_pales int NULL,Total_bultos int NULL,Total_cantidad decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);
        }


        /// <summary>
        /// 17/02/2016
        /// Camp per excloure de excels de producciò
        /// </summary>
        [DateTime("17/02/2016")]
        public void Actualizacion_2016_02_17()
        {

            // A nullable bit, so existing warehouses hold NULL rather than 0 until it is set.
            string sentencia = @"ALTER TABLE dbo.Almacenes ADD Excluir_de_excel_prod bit NULL";

            this.db.ExecuteStoreCommand(sentencia);

        }


        /// <summary>
        /// 18/02/2016
        /// Camp cuenta contable liquidacio
        /// </summary>
        [DateTime("18/02/2016")]
        public void Actualizacion_2016_02_18()
        {

            // nvarchar(12) matches the Codigo key of Asientos_cuentas_contables that the next
            // statement links it to.
            string sentencia = @"ALTER TABLE Previsiones_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";

            this.db.ExecuteStoreCommand(sentencia);


            // Runs after the column exists; existing rows are NULL, so the constraint is created
            // without checking any old data.
            sentencia = @"ALTER TABLE dbo.Previsiones_lineas ADD CONSTRAINT
            FK_Previsiones_lineas_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contable
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);



        }


        /// <summary>
        /// 19/02/2016
        /// Albaranes de venta con persona de identificacion y num carnet aplicador
        /// </summary>
        [DateTime("19/02/2016")]
        public void Actualizacion_2016_02_19()
        {

            // The same two nullable nvarchar(20) fields go on the sales delivery note, the sales
            // invoice and the simplified invoice header.
            string sentencia = @"ALTER TABLE Alb_venta ADD Persona_identificacion nvarchar(20) NULL,num_carnet_aplicador nvarchar(20) NULL";

            this.db.ExecuteStoreCommand(sentencia);


            sentencia = @"ALTER TABLE Facturas_venta ADD Persona_identificacion nvarchar(20) NULL,num_carnet_aplicador nvarchar(20) NULL";

            this.db.ExecuteStoreCommand(sentencia);


            sentencia = @"ALTER TABLE Facturas_simpl_cabecera ADD Persona_identificacion nvarchar(20) NULL,num_carnet_aplicador nvarchar(20) NULL";

            this.db.ExecuteStoreCommand(sentencia);



        }


        /// <summary>
        /// 20/02/2016
        /// Ampliaciones de liquidacion
        /// </summary>
        [DateTime("20/02/2016")]
        public void Actualizacion_2016_02_20()
        {

            // Repeats for Liquidaciones_lineas the account link that 2016-02-18 added to
            // Previsiones_lineas, with the same length and the same target table.
            string sentencia = @"ALTER TABLE Liquidaciones_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";

            this.db.ExecuteStoreCommand(sentencia);


            sentencia = @"ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
            FK_Liquidaciones_lineas_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contable
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);



            // Fecha_cerrado uses the date type, which stores no time of day, unlike the datetime
            // columns added elsewhere in these updates.
            sentencia = @"ALTER TABLE Alb_liq ADD Fecha_cerrado date null";

            this.db.ExecuteStoreCommand(sentencia);

        }




        /// <summary>
        /// 21/02/2016
        /// Ampliaciones de liquidacion
        /// </summary>
        [DateTime("21/02/2016")]
        public void Actualizacion_2016_02_21()
        {

            // nvarchar(500) allows up to 500 characters of notes per liquidation line.
            string sentencia = @"ALTER TABLE Liquidaciones_lineas ADD Observaciones nvarchar(500) NULL";

            this.db.ExecuteStoreCommand(sentencia);


        }





        /// <summary>
        /// 22/02/2016
        /// Nuevo camp per les albaranes i facturas de compra i de venta el camp 
        /// "Importe_base_irpf
        /// </summary>
        [DateTime("22/02/2016")]
        public void Actualizacion22_02_2016_1()
        {

            // The same nullable decimal(15,6) column is added to eight tax tables one by one; if
            // one statement fails, the tables handled before it already have the column.
            string sentencia = @"ALTER TABLE Facturas_venta_ivas ADD Importe_base_irpf decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE Fac_compra_ivas ADD Importe_base_irpf decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE Alb_compra_ivas ADD Importe_base_irpf decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE Alb_venta_ivas ADD Importe_base_irpf decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE Ped_venta_ivas ADD Importe_base_irpf decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE Ped_compra_ivas ADD Importe_base_irpf decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE Pres_venta_ivas ADD Importe_base_irpf decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);


            sentencia = @"ALTER TABLE Liquidaciones_ivas ADD Importe_base_irpf decimal(15,6) NULL";

            this.db.ExecuteStoreCommand(sentencia);

        }



        /// <summary>
        /// 23/02/2016
        /// Hemos de hacer estadisticas por conceptos de oferta y conceptos de escandallos
        /// </summary>
        [DateTime("23/02/2016")]
        public void Actualizacion_2016_02_23()
        {

            // Both audit columns are nullable, so existing lines hold no modification date or
            // user.
            this.db.ExecuteStoreCommand("ALTER TABLE Escandallo_linea ADD fecha_modificacion datetime NULL, usuario_modificacion nvarchar(30) NULL");

        }

        /// <summary>
        /// 24/02/2016
        /// NUEVO ENTITY HARVEST
        /// </summary>
        [DateTime("24/02/2016")]
        public void Actualizacion_2016_02_24()
        {

            #region TABLA OPERACIONES

            // Codigo is created NOT NULL so that the next statement can make it the clustered
            // primary key.
            string sentencia = @"CREATE TABLE dbo.Operaciones
            (
            Codigo nvarchar(10) NOT NULL,
            Descripcion nvarchar(100) NULL
            )  ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);


            sentencia = @"ALTER TABLE dbo.Operaciones ADD CONSTRAINT
            PK_Operaciones PRIMARY KEY CLUSTERED 
            (
            Codigo
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);

            #endregion

            #region TABLA OPERARIOS

            // Operarios also gets its primary key on Codigo before any other table refers to it.
            sentencia = @"CREATE TABLE dbo.Operarios
            (
            Codigo nvarchar(10) NOT NULL,
            Nombre nvarchar(200) NULL,
            Matricula nvarchar(20) NULL,
            Fecha_antiguedad datetime NULL,
            Identificacion nvarchar(20) NULL
            )  ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);


            sentencia = @"ALTER TABLE dbo.Operarios ADD CONSTRAINT
            PK_Operarios PRIMARY KEY CLUSTERED 
            (
            Codigo
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);

            #endregion

            #region OPERARIOS_OPERACIONES

            // A join table between operators and operations, keyed by its own uniqueidentifier Id;
            // both foreign key columns are nullable, and nothing prevents the same pair from
            // appearing twice.
            sentencia = @"CREATE TABLE dbo.Operarios_operaciones
            (
            Id uniqueidentifier NOT NULL,
            Fk_operario nvarchar(10) NULL,
            Fk_operacion nvarchar(10) NULL
            )  ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);


            sentencia = @"ALTER TABLE dbo.Operarios_operaciones ADD CONSTRAINT
            PK_Operarios_operaciones PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            this.db.ExecuteStoreCommand(sentencia);

            // The two foreign keys can only be created here, after both Operarios and Operaciones
            // have primary keys on Codigo.
            sentencia = @"ALTER TABLE dbo.Operarios_operaciones ADD CONSTRAINT
            FK_Operarios_operaciones_Operarios FOREIGN KEY
            (
            Fk_operario
            ) REFERENCES dbo.Operarios
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Operarios_operaciones ADD CONSTRAINT
            FK_Operarios_operaciones_Operaciones FOREIGN KEY
            (
            Fk_operacion
            ) REFERENCES dbo.Operaciones
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";

            this.db.ExecuteStoreCommand(sentencia);




            #endregion

        }

        #endregion
    }
}

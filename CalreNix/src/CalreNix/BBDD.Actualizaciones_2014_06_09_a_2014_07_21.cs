/*
 * Schema migration steps for a SQL Server database, each a public method of BBDD tagged with a
 * DateTimeAttribute date string that matches the date in its name. The methods build T-SQL text
 * and send it through db.ExecuteStoreCommand one statement at a time, in the order written, and a
 * statement that throws stops the rest of its method. Most steps add columns, tables, unique keys
 * and foreign keys, and a few seed lookup rows. None of the ADD or CREATE statements checks
 * whether its object already exists, so a step that adds one fails on its first statement if run a
 * second time against the same database. Later steps rely on objects created by earlier ones, such
 * as the Safata table.
 */
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTimeAttribute("09/06/2014")]
        public void Actualizacion_2014_06_09()
        {
         
            // Adds the same nullable tinyint Tarifa column to seven sales and purchase document
            // headers. Existing rows get NULL, and new values must fit the tinyint range of 0 to
            // 255.
            string sql = "ALTER TABLE dbo.Pres_venta ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Ped_venta ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Alb_venta ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Facturas_venta ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Ped_compra ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Alb_compra ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Fac_compra ADD Tarifa tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("10/06/2014")]
        public void Actualizacion_2014_06_10()
        {

            // A single ALTER adds all ten tariff description columns, so they are created together
            // or the statement fails as a whole.
            string sql = @"ALTER TABLE dbo.Parametros ADD Desc_tarifa_1 nvarchar(100) NULL,
                        Desc_tarifa_2 nvarchar(100) NULL,
                        Desc_tarifa_3 nvarchar(100) NULL,
                        Desc_tarifa_4 nvarchar(100) NULL,
                        Desc_tarifa_5 nvarchar(100) NULL,
                        Desc_tarifa_6 nvarchar(100) NULL,
                        Desc_tarifa_7 nvarchar(100) NULL,
                        Desc_tarifa_8 nvarchar(100) NULL,
                        Desc_tarifa_9 nvarchar(100) NULL,
                        Desc_tarifa_10 nvarchar(100) NULL
                            ";
            db.ExecuteStoreCommand(sql);              
        }

        [DateTimeAttribute("12/06/2014")]
        public void Actualizacion_2014_06_12()
        {
    
            // Nullable, so existing Alb_liq rows are left with NULL until something writes the
            // date.
            string sql = "ALTER TABLE dbo.Alb_liq ADD Fecha_actualizacion_externa datetime NULL";
            db.ExecuteStoreCommand(sql);
           
        }

        [DateTimeAttribute("13/06/2014")]
        public void Actualizacion_2014_06_13_1()
        {
     

            string sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_pedidos_venta nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);

   

        }
        [DateTimeAttribute("14/06/2014")]
        public void Actualizacion_2014_06_14()
        {
           

            // decimal(15,2) holds up to 13 digits before the point, for example 9999999999999.99.
            // Existing people start with NULL rather than zero.
            string sql = @"ALTER TABLE dbo.Personas ADD
	        Riesgo_concedido decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

           
        }
        [DateTimeAttribute("15/06/2014")]
        public void Actualizacion_2014_06_15()
        {
     

            // Making numero_asiento NOT NULL fails if any existing Asientos_cabecera row still
            // holds NULL in it.
            string sql = "ALTER TABLE dbo.Asientos_cabecera ALTER COLUMN numero_asiento int NOT NULL";
            db.ExecuteStoreCommand(sql);
            // Only No_contabilizar is NOT NULL. Its DEFAULT 0 is written into every existing row
            // when the column is added, which is what lets a NOT NULL column be added to a table
            // that already has data.
            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD 
                Fecha_integracion_contable datetime NULL,
                Numero_asiento int NULL,
                Fk_cuenta_contable_gastos nvarchar(12) NULL,
                Importe_gastos decimal(14,5) NULL,
                No_contabilizar bit NOT NULL default 0";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Asientos_cabecera ALTER COLUMN numero_asiento int NOT NULL";
            db.ExecuteStoreCommand(sql);
            // WITH CHECK validates existing rows against Asientos_cuentas_contables. This passes
            // here because Fk_cuenta_contable_gastos was just added and is NULL in every row, and
            // NULL foreign keys are not checked.
            sql = @"ALTER TABLE [dbo].[cartera_vencimientos]  WITH CHECK ADD  CONSTRAINT [FK_cartera_vencimientos_Asientos_cuentas_contables] FOREIGN KEY([Fk_cuenta_contable_gastos])
                REFERENCES [dbo].[Asientos_cuentas_contables] ([Codigo])";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("16/06/2014")]
        public void Actualizacion_2014_06_16()
        {


            // NOT NULL with DEFAULT 0 gives every existing account the value 0 at once.
            string sql = "ALTER TABLE dbo.Asientos_cuentas_contables ADD Prevision_cobros_pagos bit NOT NULL DEFAULT 0";
            db.ExecuteStoreCommand(sql);

 
        }

        [DateTimeAttribute("17/06/2014")]
        public void Actualizacion_2014_06_17()
        {

            // Both contact columns are added in one statement and are nullable, so existing
            // addresses are unchanged.
            string sql = "ALTER TABLE dbo.Personas_direcciones ADD Telefono nvarchar(30) NULL, email nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("18/06/2014")]
        public void Actualizacion_2014_06_18_1()
        {


            string sql = "ALTER TABLE [dbo].[Fac_compra] ADD Dev_fecha datetime NULL";
            db.ExecuteStoreCommand(sql);



        }
        [DateTimeAttribute("20/06/2014")]
        public void Actualizacion_2014_06_20_1()
        {
            
            // The unique constraint is built over existing data, so it fails if two Lotes rows
            // already share the same Fk_articulo and Lote pair. Once added, it rejects any later
            // duplicate pair.
            string sql = @"ALTER TABLE dbo.Lotes ADD 
            CONSTRAINT IX_Lotes UNIQUE NONCLUSTERED 
            (
                Fk_articulo,
                Lote
                )
            WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)
            ON[PRIMARY]";
            db.ExecuteStoreCommand(sql);

        }
        public void Actualizacion_2014_06_21_1()
        {
          
        }
        [DateTimeAttribute("22/06/2014")]
        public void Actualizacion_2014_06_22_1()
        {

            // Existing NULLs must become 0 before the next statement. Otherwise, changing Cerrado
            // to NOT NULL fails while any NULL row remains.
            string sql = "UPDATE dbo.cartera_vencimientos set Cerrado = 0 where cerrado is null";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.cartera_vencimientos ALTER COLUMN Cerrado bit NOT NULL";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("23/06/2014")]
        public void Actualizacion_2014_06_23_1()
        {

            // All four Alb_liq additions are nullable, so existing liquidation records get NULL in
            // each.
            string sql = @"ALTER TABLE dbo.Alb_liq ADD 
                Socio2_codigo nvarchar(15) NULL,
                Safata int NULL,
                Vector smallint NULL,
                Fecha_safata datetime NULL";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("24/06/2014")]
        public void Actualizacion_2014_06_24_1()
        {
            string sql = @"ALTER TABLE dbo.Alb_liq ADD 
                Su_referencia nvarchar(50)";
            db.ExecuteStoreCommand(sql);
            // The parent table is created before the line table because the foreign key added
            // below needs Plantilla_conversion to exist.
            sql = @"CREATE TABLE [dbo].[Plantilla_conversion](
	            [Codigo] [int] NOT NULL,
	            [Descripcion] [nvarchar](100) NULL,
             CONSTRAINT [PK_Plantilla_conversion] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // Lines get their own identity key, starting at 1 and stepping by 1. Fk_plantilla ties
            // each line to a Plantilla_conversion row.
            sql = @"CREATE TABLE [dbo].[Plantilla_conversion_linea](
                [Codigo] [bigint] IDENTITY(1,1) NOT NULL,
	            [Fk_plantilla] [int] NOT NULL,
	            [Codigo_origen] [nvarchar](15) NOT NULL,
	            [Codigo_destino] [nvarchar](15) NOT NULL
             CONSTRAINT [PK_Plantilla_conversion_linea] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // ON DELETE CASCADE means deleting a Plantilla_conversion row also deletes all of its
            // conversion lines.
            sql = @"ALTER TABLE [dbo].[Plantilla_conversion_linea]  WITH CHECK ADD  CONSTRAINT [FK_Plantilla_conversion_linea_Plantilla_conversion] FOREIGN KEY([Fk_plantilla])
                REFERENCES [dbo].[Plantilla_conversion] ([Codigo])
                ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            // Enables the constraint so later inserts and updates on Plantilla_conversion_linea
            // are checked against it.
            sql = @"ALTER TABLE [dbo].[Plantilla_conversion_linea] CHECK CONSTRAINT [FK_Plantilla_conversion_linea_Plantilla_conversion]";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("25/06/2014")]
        public void Actualizacion_2014_06_25_1()
        {

            // Widens Observaciones to 500 characters while keeping it nullable. The statement
            // alters an existing column, so it does not fail if run again.
            string sql = @"ALTER TABLE dbo.Copages ALTER COLUMN 
                Observaciones nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("26/06/2014")]
        public void Actualizacion_2014_06_26_1()
        {

            // NOT NULL DEFAULT 0 writes 0 into every existing Articulos row.
            string sql = @"ALTER TABLE dbo.Articulos ADD Sansa bit NOT NULL DEFAULT 0";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("27/06/2014")]
        public void Actualizacion_2014_06_27_1()
        {

            string sql = @"ALTER TABLE dbo.Series_albaranes_venta ADD Fk_serie_fac_venta nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);

        }

        [DateTimeAttribute("28/06/2014")]
        public void Actualizacion_2014_06_28_1()
        {

            // No_bonificar_si_transforma is added as a nullable column before any default exists,
            // so every existing row keeps NULL in it.
            string sql = @"ALTER TABLE dbo.Liq_plantillas_lineas ADD
	            Fk_articulo_transformacion nvarchar(15) NULL,
	            No_bonificar_si_transforma bit NULL";
            db.ExecuteStoreCommand(sql);
            // A default added after the column only applies to later inserts that omit the value.
            // Rows that already existed stay NULL rather than becoming 0.
            sql = @"ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT
	            DF_Liq_plantillas_lineas_No_bonificar_si_transforma DEFAULT 0 FOR No_bonificar_si_transforma";
            db.ExecuteStoreCommand(sql);
            // ON UPDATE CASCADE carries a change of Articulos.Codigo into
            // Fk_articulo_transformacion. ON DELETE NO ACTION blocks deleting an article still
            // referenced here.
            sql = @"ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT
	            FK_Liq_plantillas_lineas_Articulos1 FOREIGN KEY
	            (
	            Fk_articulo_transformacion
	            ) REFERENCES dbo.Articulos
	            (
	            Codigo
	            ) ON UPDATE  CASCADE
	             ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("30/06/2014")]
        public void Actualizacion_2014_06_30_1()
        {

            string sql = @"ALTER TABLE dbo.Hoja_carga_linea ADD Orden tinyint NULL";
            db.ExecuteStoreCommand(sql);

        }

        [DateTimeAttribute("01/07/2014")]
        public void Actualizacion_2014_07_01_1()
        {
            // Every existing Parametros row receives 0 through the default.
            string sql = @"ALTER TABLE dbo.Parametros ADD Imp_alb_desde_h_carga_independientes BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("02/07/2014")]
        public void Actualizacion_2014_07_02_1()
        {
            // Creates Safata with an identity Codigo as its clustered primary key. The foreign
            // keys below connect Serie_albaran and Numero_albaran to Alb_liq, Fk_articulo_agrocoop
            // to Articulos, Fk_persona_agrocoop to Personas, and later Fk_centro to Centros.
            string sql = @"CREATE TABLE [dbo].[Safata](
	[Codigo] [bigint] IDENTITY(1,1) NOT NULL,
	[Safata] [bigint] NOT NULL,
	[Vector] [int] NOT NULL,
	[Fecha] [datetime] NULL,
	[Cooperativa_safata] [nvarchar](15) NULL,
	[Fk_persona_agrocoop] [nvarchar](15) NULL,
	[Socio] [nvarchar](8) NULL,
	[Partida] [nvarchar](3) NULL,
	[Seca_rega] [nvarchar](1) NULL,
	[Num_entrada] [bigint] NULL,
	[Fecha_entrada] [datetime] NULL,
	[Kgs] [decimal](15, 6) NULL,
	[Variedad_safata] [nvarchar](15) NULL,
	[Fk_articulo_agrocoop] [nvarchar](15) NULL,
	[Peso_bruto] [decimal](15, 6) NULL,
	[Tara] [decimal](15, 6) NULL,
	[Peso_seco] [decimal](15, 6) NULL,
	[Fecha_entrada1] [datetime] NULL,
	[Fecha_entrada2] [datetime] NULL,
	[Num_entrada1] [bigint] NULL,
	[Num_entrada2] [bigint] NULL,
	[Rendimiento_industrial_coop] [decimal](5, 2) NULL,
	[Num_entrada3] [bigint] NULL,
	[Num_entrada4] [bigint] NULL,
	[Num_entrada5] [bigint] NULL,
	[Serie_albaran] [nvarchar](6) NULL,
	[Numero_albaran] [bigint] NULL,
 CONSTRAINT [PK_Safata] PRIMARY KEY CLUSTERED 
(
	[Codigo] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // The composite foreign key needs Alb_liq to have a primary key or unique constraint
            // on (Serie, Numero). ON DELETE CASCADE removes the Safata rows of an albaran when
            // that albaran is deleted.
            sql = @"ALTER TABLE [dbo].[Safata]  WITH CHECK ADD  CONSTRAINT [FK_Safata_Alb_liq] FOREIGN KEY([Serie_albaran], [Numero_albaran])
                REFERENCES [dbo].[Alb_liq] ([Serie], [Numero])
                ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Safata] CHECK CONSTRAINT [FK_Safata_Alb_liq]";
            db.ExecuteStoreCommand(sql);
            // No cascade is given here or on the Personas key, so an article or person still
            // referenced by Safata cannot be deleted.
            sql = @"ALTER TABLE [dbo].[Safata]  WITH CHECK ADD  CONSTRAINT [FK_Safata_Articulos] FOREIGN KEY([Fk_articulo_agrocoop])
                REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Safata] CHECK CONSTRAINT [FK_Safata_Articulos]";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Safata]  WITH CHECK ADD  CONSTRAINT [FK_Safata_Personas] FOREIGN KEY([Fk_persona_agrocoop])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Safata] CHECK CONSTRAINT [FK_Safata_Personas]";
            db.ExecuteStoreCommand(sql);

            // The column name contains ñ, as does the referenced Campañas table. The statement is
            // sent as a .NET string, so the characters reach the server as written.
            sql = @"ALTER TABLE Parametros ADD Fk_campaña_portal_coopes int NULL";
            db.ExecuteStoreCommand(sql);

            // WITH CHECK passes because the column was added just above and is NULL in every row.
            sql = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Campaña_coopes] FOREIGN KEY([Fk_campaña_portal_coopes])
                    REFERENCES [dbo].[Campañas] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Campaña_coopes]";
            db.ExecuteStoreCommand(sql);


        }

        [DateTimeAttribute("03/07/2014")]
        public void Actualizacion_2014_07_03_1()
        {
            // Changing the scale from 2 to 4 with precision 5 lowers the largest storable value
            // from 999.99 to 9.9999. If an existing Rendimiento_industrial_coop value is above
            // 9.9999, the ALTER fails with an overflow.
            string sql = @"ALTER TABLE [dbo].[Safata] alter column Rendimiento_industrial_coop decimal(5,4)";
            db.ExecuteStoreCommand(sql);

            // decimal(7,4) holds values up to 999.9999 and is nullable for existing rows.
            sql = @"ALTER TABLE [dbo].[Safata] ADD Aceite_seco decimal(7,4)";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("4/07/2014")]
        public void Actualizacion_2014_07_04_1()
        {
            // The column is widened before the inserts below so the longer incoterm descriptions
            // fit.
            string sql = @"ALTER TABLE [dbo].[Incoterm] alter column Descripcion nvarchar(300)";
            db.ExecuteStoreCommand(sql);

            // Seeds eleven incoterm codes, one INSERT each, from EXW through DDP. The codes and
            // descriptions are stored exactly as written.
            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('EXW','Ex works. Franco fábrica. Domicilio vendedor.')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('FCA','Free carrier. Franco transportista. Fábrica o puerto o aeropuerto salida.')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('FOB','Free on Board. Franco a bordo. Puerto de sálida.')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('FAS','Free alongside ship. Frando al lado del buque. Puerto de salida.')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('CPT','Carriage paid to. Transporte pagado hasta lugar acordado destino.')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('CFR','Cost and freight. Coste y flete. Puerto de llegada.')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('CIP','Carriage and insurance paid to. Transporte y seguro pagado hasta logar acordado destino.')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('CIF','Cost,insurance and freight. Coste, seguro y flete. Puerto de llegada.')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('DAT','Delivery at terminal. Entrega en terminal. Terminal de llegada(pto. arpto. FFCC, TIR).')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('DAP','Delivery at place. Entrega lugar acordado. Lugar convenido destino.')";
            db.ExecuteStoreCommand(sql);

            sql = @"INSERT INTO Incoterm(Codigo,Descripcion) VALUES ('DDP','Delivery duty paid. Entrega lugar acordado derechos pagados. Lugar convenido destino.')";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("05/07/2014")]
        public void Actualizacion_2014_07_05_1()
        {
        
        }
        [DateTimeAttribute("06/07/2014")]
        public void Actualizacion_2014_07_06_1()
        {
            // Changes Fecha to accept NULL. The statement alters an existing column, so running it
            // again does not fail.
            string sql = @"ALTER TABLE [dbo].[Copages] ALTER COLUMN Fecha Datetime NULL";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("07/07/2014")]
        public void Actualizacion_2014_07_07_1()
        {
            string sql = @"ALTER TABLE [dbo].[Parametros] ADD Contacto_portal_web nvarchar(1000) NULL";
            db.ExecuteStoreCommand(sql);

            // The log table uses an identity Id as its clustered primary key. The user and both
            // timestamps are nullable.
            sql = @"CREATE TABLE [dbo].[Portal_WebLog](
               [Id] [bigint] IDENTITY(1,1) NOT NULL,
               [Usuario] nvarchar(20) NULL,
               [Fecha_inicio] [datetime] NULL,
               [Fecha_fin] [datetime] NULL              
            CONSTRAINT [PK_Portal_WebLog] PRIMARY KEY CLUSTERED 
           (
               [Id] ASC
           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
           ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("08/07/2014")]
        public void Actualizacion_2014_07_08_1()
        {

            // The unique key on (Serie, Numero) must exist before the foreign key below, because a
            // foreign key can only reference a primary key or unique constraint. It fails if
            // existing headers repeat a Serie and Numero pair.
            string sql = @"  ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	            IX_Hoja_carga_cabecera UNIQUE NONCLUSTERED 
	            (
	            Serie,
	            Numero
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

 
            // A constraint added this way is checked against existing rows, so it fails if any
            // Hoja_carga_linea row has a Serie and Numero pair with no matching header. NO ACTION
            // blocks deleting or renumbering a header that still has lines.
            sql = @"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT
	                FK_Hoja_carga_linea_Hoja_carga_cabeceraSerieNumero FOREIGN KEY
	                (
	                Serie,
	                Numero
	                ) REFERENCES dbo.Hoja_carga_cabecera
	                (
	                Serie,
	                Numero
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("09/07/2014")]
        public void Actualizacion_2014_07_09_1()
        {
            // Both validation columns are added in one statement and hold NULL for existing
            // albaranes.
            string sql = @"ALTER TABLE [dbo].[Alb_liq] ADD Fecha_validacion datetime NULL, Usuario_validacion nvarchar(30)";
            db.ExecuteStoreCommand(sql);

        }
        [DateTimeAttribute("10/07/2014")]
        public void Actualizacion_2014_07_10_1()
        {
            // DEFAULT(1) fills every existing Safata row with centre 1. When Safata already has
            // rows, the foreign key added next therefore needs a Centros row whose Codigo is 1.
            string sql = @"alter table Safata ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Safata ADD CONSTRAINT
	    FK_Safata_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("11/07/2014")]
        public void Actualizacion_2014_07_11_1()
        {
            // Every existing person gets 0 in the new permission flag through the default.
            string sql = @"alter table dbo.Personas ADD Permiso_access_olives bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("12/07/2014")]
        public void Actualizacion_2014_07_12_1()
        {
            // Existing and new plantilla lines default to an Orden of 200, which is inside the
            // tinyint range of 0 to 255.
            string sql = @"alter table dbo.Liq_plantillas_lineas ADD Orden tinyint NOT NULL DEFAULT(200)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("13/07/2014")]
        public void Actualizacion_2014_07_13_1()
        {
            // Notas and Notas_internas are added by two separate statements, so a failure on the
            // second leaves Notas already in place.
            string sql = @"alter table dbo.Articulos ADD Notas nvarchar(4000)";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table dbo.Articulos ADD Notas_internas nvarchar(4000)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("14/07/2014")]
        public void Actualizacion_2014_07_14_1()
        {
            string sql = @"alter table dbo.Personas_direcciones ADD Notas nvarchar(1000)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("15/07/2014")]
        public void Actualizacion_2014_07_15_1()
        {
            // The default writes 0 as Redondeo for every existing article.
            string sql = @"alter table dbo.Articulos ADD Redondeo tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("16/07/2014")]
        public void Actualizacion_2014_07_16_1()
        {
            // The primary key on Codigo makes the seed rows below unique. Running the inserts a
            // second time would violate it.
            string sql = @"CREATE TABLE [dbo].[Tipos_liquidacion](
	                        [Codigo] [smallint] NOT NULL,
	                        [Descripcion] [nvarchar](50) NULL,
                         CONSTRAINT [PK_Tipos_liquidacion] PRIMARY KEY CLUSTERED 
                        (
	                        [Codigo] ASC
                        ))";
            db.ExecuteStoreCommand(sql);

            // Seeds the three liquidation types with codes 1, 2 and 3.
            db.ExecuteStoreCommand("INSERT INTO Tipos_liquidacion(Codigo,Descripcion) VALUES(1,'Comercial')");
            db.ExecuteStoreCommand("INSERT INTO Tipos_liquidacion(Codigo,Descripcion) VALUES(2,'Depósito')");
            db.ExecuteStoreCommand("INSERT INTO Tipos_liquidacion(Codigo,Descripcion) VALUES(3,'Resultas')");

        }
        [DateTimeAttribute("17/07/2014")]
        public void Actualizacion_2014_07_17_1()
        {
            // WITH CHECK validates every existing Personas_campos_usuario row, so the statement
            // fails if any fk_campo value has no matching Campos_usuario.Codigo.
            string sql = @"ALTER TABLE [dbo].[Personas_campos_usuario]  WITH CHECK ADD  CONSTRAINT [FK_Personas_campos_usuario_campos_usuarios] FOREIGN KEY([fk_campo])
                    REFERENCES [dbo].[Campos_usuario] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas_campos_usuario] CHECK CONSTRAINT [FK_Personas_campos_usuario_campos_usuarios]";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("18/07/2014")]
        public void Actualizacion_2014_07_18_1()
        {
            // The column is added as nullable, so the foreign key that follows validates cleanly
            // against existing rows, which all hold NULL.
            string sql = @"ALTER TABLE dbo.Formas_de_pago ADD
	                Fk_cuenta_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Formas_de_pago ADD CONSTRAINT
	                FK_Formas_de_pago_Cuentas_banco_empresa FOREIGN KEY
	                (
	                Fk_cuenta_empresa
	                ) REFERENCES dbo.Cuentas_banco_empresa
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // Naming the default constraint DF_Secciones_Envio_rvc lets it be referred to by name,
            // which is needed before this column can be dropped. Existing sections get 0.
            sql = @"ALTER TABLE dbo.Secciones ADD
	Envio_rvc bit NOT NULL CONSTRAINT DF_Secciones_Envio_rvc DEFAULT 0";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("19/07/2014")]
        public void Actualizacion_2014_07_19_1()
        {
            string sql = @"ALTER TABLE dbo.Precios_campañas ADD Descripcion nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            // The original gross and net quantities are added to both the line table and its part
            // table. Existing rows hold NULL there until a value is written.
            sql = @"ALTER TABLE dbo.Alb_liq_lin_part ADD
	Cantidad_bruta_original decimal(15, 6) NULL,
	Cantidad_neta_original decimal(15, 6) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_liq_lin ADD
	Cantidad_bruta_original decimal(15, 6) NULL,
	Cantidad_neta_original decimal(15, 6) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("20/07/2014")]
        public void Actualizacion_2014_07_20_1()
        {
            // Existing Parametros rows get 0 in the new NIF flag through the default.
            string sql = @"ALTER TABLE dbo.Parametros ADD No_controlar_nif_personas BIT NOT NULL DEFAULT (0)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("21/07/2014")]
        public void Actualizacion_2014_07_21_1()
        {
            // Every existing person receives 0 in the new flag through the default.
            string sql = @"ALTER TABLE dbo.Personas ADD Usar_serie_habitual_factura_aut BIT NOT NULL DEFAULT (0)";
            db.ExecuteStoreCommand(sql);
        }
    }
}

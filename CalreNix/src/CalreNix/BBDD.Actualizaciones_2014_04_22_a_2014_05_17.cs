/*
 * Applies schema changes to the program's SQL Server database, one public method per day from
 * 22/04/2014 to 17/05/2014. Each method carries a DateTime attribute with its date and sends its
 * T-SQL text through db.ExecuteStoreCommand, the Entity Framework call that runs raw commands
 * against the store. The methods share only the db context, but they must run in date order
 * because later ones alter or reference objects that earlier ones create: the SEPA tables made on
 * 22/04 are extended on 23/04, 29/04, 30/04 and 01/05. Nearly every statement creates a table,
 * adds a column or adds a key, so running such a method a second time fails once its objects
 * exist. The 09/05 data update is the exception.
 */
using System;
namespace CalreNix
{
public partial class BBDD
    {
        #region Acualizacion 22/04/2014
        /// <summary>
        /// The attribute carries the date as a day/month/year string. The method name repeats it as
        /// year_month_day followed by a sequence number.
        /// </summary>
        [DateTime("22/04/2014")]
        public void Actualizacion_2014_04_22_1()
        {
            // Serie is the clustered primary key, so each series code, of up to four characters,
            // appears once. Descripcion and Ultimo_numero are nullable, so a series row can be
            // inserted with only its code. This table is created first because the header table's
            // key on Serie, added below, refers to it.
            String sentencia = @"CREATE TABLE [dbo].[Series_documentos_sepa](
	            [Serie] [nvarchar](4) NOT NULL,
	            [Descripcion] [nvarchar](100) NULL,
	            [Ultimo_numero] [bigint] NULL
             CONSTRAINT [PK_Series_documentos_sepa] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sentencia);

            // Codigo is IDENTITY(1,1), so the server numbers headers 1, 2, 3 and so on, and
            // inserts must not supply the value. Importe_total_enviado is decimal(20, 6), which
            // allows 14 digits before the point and 6 after; for example, 12345678901234.123456
            // fits.
            sentencia = @"CREATE TABLE [dbo].[Sepa_cabecera](
            [Codigo] [bigint] IDENTITY(1,1) NOT NULL,
            [Serie] [nvarchar](4) NOT NULL,
            [Numero] [bigint] NOT NULL,
            [Tipo_documento] [tinyint] NULL,
            [Fk_cuenta_ordenante] [nvarchar](12) NULL,
            [Fecha_operacion] [datetime] NULL,
            [Fecha_valor] [datetime] NULL,
            [Importe_total_enviado] [decimal](20, 6) NULL,
            [Num_total_efectos] [int] NULL,
            CONSTRAINT [PK_Sepa_cabecera] PRIMARY KEY CLUSTERED 
            (
            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sentencia);

            // WITH CHECK makes SQL Server validate existing rows against the key. The table was
            // created just above and is still empty, so this statement can fail only if
            // Cuentas_banco_empresa or its Codigo key is absent.
            sentencia = @"ALTER TABLE [dbo].[Sepa_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Sepa_cabecera_Cuentas_banco_empresa] FOREIGN KEY([Fk_cuenta_ordenante])
            REFERENCES [dbo].[Cuentas_banco_empresa] ([Codigo])";
            db.ExecuteStoreCommand(sentencia);
            
            // Switches on enforcement of the key for later inserts and updates.
            sentencia = "ALTER TABLE [dbo].[Sepa_cabecera] CHECK CONSTRAINT [FK_Sepa_cabecera_Cuentas_banco_empresa]";
            db.ExecuteStoreCommand(sentencia);
            
            // After this key exists, every header's Serie must already be present in
            // Series_documentos_sepa. A series row therefore has to be inserted before any header
            // that uses it.
            sentencia = @"ALTER TABLE [dbo].[Sepa_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Sepa_cabecera_Series_documentos_sepa] FOREIGN KEY([Serie])
            REFERENCES [dbo].[Series_documentos_sepa] ([Serie])";
            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE [dbo].[Sepa_cabecera] CHECK CONSTRAINT [FK_Sepa_cabecera_Series_documentos_sepa]";
            db.ExecuteStoreCommand(sentencia);
            
            // Fk_sepa_cabecera is both the primary key and the value that links a row to a header,
            // so each header can have at most one stored file. The xml column makes SQL Server
            // reject any value that is not well-formed XML at insert time. The key to
            // Sepa_cabecera is added only on 01/05.
            sentencia = @"CREATE TABLE [dbo].[Sepa_archivo_csb](
	            [Fk_sepa_cabecera] [bigint] NOT NULL,
	            [Archivo] [xml] NOT NULL,
             CONSTRAINT [PK_Sepa_archivo_csb] PRIMARY KEY CLUSTERED 
            (
	            [Fk_sepa_cabecera] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 23/04/2014
        [DateTime("23/04/2014")]
        public void Actualizacion_2014_04_23_1()
        {
            // The column is nullable, so existing rows in cartera_vencimientos keep NULL and point
            // to no header. This method must run after 22/04 because the key below references
            // Sepa_cabecera.
            String sentencia = "ALTER TABLE dbo.cartera_vencimientos ADD Fk_sepa_cabecera bigint NULL";
            db.ExecuteStoreCommand(sentencia);
            
            // WITH CHECK validates existing rows, which all hold NULL in the new column. NULL
            // always passes a foreign key check, so this statement cannot fail on old data.
            sentencia = @"ALTER TABLE [dbo].[cartera_vencimientos]  WITH CHECK ADD  CONSTRAINT [FK_cartera_vencimientos_Sepa_cabecera] FOREIGN KEY([Fk_sepa_cabecera])
            REFERENCES [dbo].[Sepa_cabecera] ([Codigo])";
            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE [dbo].[cartera_vencimientos] CHECK CONSTRAINT [FK_cartera_vencimientos_Sepa_cabecera]";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 24/04/2014
        [DateTime("24/04/2014")]
        public void Actualizacion_2014_04_24_1()
        {
            // Both columns are nullable int with no default, so every existing row in
            // Inventario_linea and Op_cierres gets NULL.
            String sentencia = "ALTER TABLE dbo.Inventario_linea ADD Añada int NULL";
            db.ExecuteStoreCommand(sentencia);
            sentencia = "ALTER TABLE dbo.Op_cierres ADD Añada int NULL";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 25/04/2014
        [DateTime("25/04/2014")]
        public void Actualizacion_2014_04_25_1()
        {
            // The column holds up to 20 characters, and existing lines get NULL.
            String sentencia = "ALTER TABLE dbo.Inventario_linea ADD Lote_etiqueta nvarchar(20) NULL";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 26/04/2014
        [DateTime("26/04/2014")]
        public void Actualizacion_2014_04_26_1()
        {
            // Id is a uniqueidentifier with no default, so each insert must supply its own GUID.
            // Each row pairs a person discount group with an article discount group, has an
            // optional Fecha_desde to Fecha_hasta range, and holds two sets of type, value and
            // amount. decimal(15, 2) allows 13 digits before the point, for example
            // 9999999999999.99.
            String sentencia = @"CREATE TABLE [dbo].[Dtos_grupos_articulo_persona](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Fk_grupo_dto_persona] [smallint] NULL,
	        [Fk_grupo_dto_articulo] [smallint] NULL,
	        [Fecha_desde] [date] NULL,
	        [Fecha_hasta] [date] NULL,
	        [Tipo_dto1] [tinyint] NULL,
	        [Valor_dto1] [decimal](15, 2) NULL,
	        [Importe_dto1] [decimal](15, 2) NULL,
	        [Aplicacion_dto2] [tinyint] NULL,
	        [Tipo_dto2] [tinyint] NULL,
	        [Valor_dto2] [decimal](15, 2) NULL,
	        [Importe_dto2] [decimal](15, 2) NULL,
             CONSTRAINT [PK_Dtos_grupos_articulo_persona] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sentencia);
            
            // ON UPDATE CASCADE means that changing a Codigo in Articulos_grupos_dto rewrites
            // Fk_grupo_dto_articulo here. Deletes are not cascaded, so a group that is still
            // referenced cannot be deleted.
            sentencia = @"ALTER TABLE [dbo].[Dtos_grupos_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Dtos_grupos_articulo_persona_Articulos_grupos_dto] FOREIGN KEY([Fk_grupo_dto_articulo])
            REFERENCES [dbo].[Articulos_grupos_dto] ([Codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sentencia);
            
            // The same rule applies to person groups: a change to Personas_grupos_dto.Codigo
            // propagates to Fk_grupo_dto_persona. WITH CHECK leaves both keys enforced without a
            // separate CHECK CONSTRAINT statement.
            sentencia = @"ALTER TABLE [dbo].[Dtos_grupos_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Dtos_grupos_articulo_persona_Personas_grupos_dto] FOREIGN KEY([Fk_grupo_dto_persona])
            REFERENCES [dbo].[Personas_grupos_dto] ([Codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 27/04/2014
        [DateTime("27/04/2014")]
        public void Actualizacion_2014_04_27_1()
        {
            // The column is a nullable tinyint, so it takes values 0 to 255 or NULL. Existing
            // people get NULL.
            String sentencia = "ALTER TABLE dbo.Personas ADD Estado_tpv tinyint NULL";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 28/04/2014        
        [DateTime("28/04/2014")]
        public void Actualizacion_2014_04_28_1()
        {
            // Adds two nullable smallint columns in one statement. Both reference
            // Articulos_grupos_dto, the same table the 26/04 key references, so that table must
            // exist before this runs.
            String sentencia = @"ALTER TABLE dbo.Articulos ADD
	        Fk_grupo_dto_ventas smallint NULL,
	        Fk_grupo_dto_compras smallint NULL";

            db.ExecuteStoreCommand(sentencia);

            // Constraint names must be unique, so the two keys to the same parent table use the
            // Ventas and Compras suffixes. NO ACTION on both update and delete means that a group
            // code used by any article can be neither changed nor deleted, unlike the cascading
            // keys of 26/04. A new constraint is checked against existing rows by default, and
            // those rows hold NULL, so the check passes.
            sentencia = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	        FK_Articulos_Articulos_grupos_dtoVentas FOREIGN KEY
	        (
	        Fk_grupo_dto_ventas
	        ) REFERENCES dbo.Articulos_grupos_dto
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	        FK_Articulos_Articulos_grupos_dtoCompras FOREIGN KEY
	        (
	        Fk_grupo_dto_compras
	        ) REFERENCES dbo.Articulos_grupos_dto
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 29/04/2014        
        [DateTime("29/04/2014")]
        public void Actualizacion_2014_04_29_1()
        {
            // Adding a NOT NULL column with a default makes SQL Server fill every existing header
            // with 0. Without the default, the ADD would fail whenever the table already has rows.
            String sentencia = @"ALTER TABLE dbo.Sepa_cabecera ADD
	        Estado tinyint NOT NULL default 0";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 30/04/2014        
        [DateTime("30/04/2014")]
        public void Actualizacion_2014_04_30_1()
        {
            // The column is nullable and holds up to 200 characters; existing headers get NULL.
            String sentencia = @"ALTER TABLE dbo.Sepa_cabecera ADD Ruta_archivo nvarchar(200) NULL";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 01/05/2014
        [DateTime("01/05/2014")]
        public void Actualizacion_2014_05_01_1()
        {
            // Links each stored file to its header now that both tables exist. WITH CHECK
            // validates any files already stored, so the statement fails if a row's
            // Fk_sepa_cabecera has no matching Codigo in Sepa_cabecera.
            String sentencia = @"ALTER TABLE [dbo].[Sepa_archivo_csb]  WITH CHECK ADD  CONSTRAINT [FK_Sepa_archivo_csb_Sepa_cabecera] FOREIGN KEY([Fk_sepa_cabecera])
            REFERENCES [dbo].[Sepa_cabecera] ([Codigo])";

            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE [dbo].[Sepa_archivo_csb] CHECK CONSTRAINT [FK_Sepa_archivo_csb_Sepa_cabecera]";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 02/05/2014        
        [DateTime("02/05/2014")]
        public void Actualizacion_2014_05_02_1()
        {
            // Personas receives Cae2 and the three code columns but no Cae1, while Parametros
            // below also receives Cae1. Cae3 is added to Personas on 05/05. Every column here is a
            // nullable nvarchar(15).
            String sentencia = @"ALTER TABLE dbo.Personas ADD
	        Cae2 nvarchar(15) NULL,
            Codigo_autorizacion_eco nvarchar(15) NULL,
            Codigo_autorizacion_ria nvarchar(15) NULL,
            Id_agencia_aceite nvarchar(15) NULL";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Parametros ADD
            Cae1 nvarchar(15) NULL,
            Cae2 nvarchar(15) NULL,
            Codigo_autorizacion_eco nvarchar(15) NULL,
            Codigo_autorizacion_ria nvarchar(15) NULL,
            Id_agencia_aceite nvarchar(15) NULL";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 03/05/2014        
        [DateTime("03/05/2014")]
        public void Actualizacion_2014_05_03_1()
        {
            // Adds the same nullable Cae nvarchar(15) column to Ped_venta, Alb_venta,
            // Facturas_venta and Pres_venta. On 07/05 the same column goes to the three compra
            // tables.
            String sentencia = @"ALTER TABLE dbo.Ped_venta ADD
	        Cae nvarchar(15) NULL";
            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Alb_venta ADD
	        Cae nvarchar(15) NULL";
            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Facturas_venta ADD
	        Cae nvarchar(15) NULL";
            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Pres_venta ADD
	        Cae nvarchar(15) NULL";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion
        
        #region Acualizacion 04/05/2014        
        [DateTime("04/05/2014")]
        public void Actualizacion_2014_05_04_1()
        {
            // NOT NULL with DEFAULT(0) fills existing people with 0 (false), so the ADD succeeds
            // on a populated table.
            String sentencia = @"ALTER TABLE dbo.Personas ADD
	        Albaran_valorado BIT NOT NULL DEFAULT(0)";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion
        
        #region Acualizacion 05/05/2014        
        [DateTime("05/05/2014")]
        public void Actualizacion_2014_05_05_1()
        {
            // Adds a third nullable nvarchar(15) Cae column next to the Cae2 added on 02/05.
            String sentencia = @"ALTER TABLE dbo.Personas ADD
	        Cae3 nvarchar(15) NULL";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion
        
        #region Acualizacion 06/05/2014        
        [DateTime("06/05/2014")]
        public void Actualizacion_2014_05_06_1()
        {
            // Sepa_id_acreedor and Codigo_mandato take up to 35 characters, Iban up to 34 and
            // Swift up to 11. An IBAN has at most 34 characters and a BIC has 8 or 11, so both fit
            // in these columns.
            String sentencia = @"ALTER TABLE dbo.Parametros ADD Sepa_id_acreedor nvarchar(35) NULL";

            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Cuentas_banco_empresa ADD 
                Iban nvarchar(34) NULL,
                Swift nvarchar(11) NULL";

            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Personas ADD 
                Codigo_mandato nvarchar(35) NULL,
                Fecha_mandato datetime NULL";

            db.ExecuteStoreCommand(sentencia);
            
            // Fk_cuenta_cliente is bigint because it references Personas_cuentas.Codigo below.
            // Both new columns are nullable, so existing rows get NULL.
            sentencia = @"ALTER TABLE dbo.cartera_vencimientos ADD 
                Concepto nvarchar(100) NULL,
                Fk_cuenta_cliente bigint NULL";

            db.ExecuteStoreCommand(sentencia);
            
            // WITH CHECK runs over existing rows, whose new column is NULL. Only the absence of
            // Personas_cuentas or its Codigo key can make this statement fail.
            sentencia = @"ALTER TABLE [dbo].[cartera_vencimientos]  WITH CHECK ADD  CONSTRAINT [FK_cartera_vencimientos_Personas_cuentas] FOREIGN KEY([Fk_cuenta_cliente])
            REFERENCES [dbo].[Personas_cuentas] ([Codigo])";

            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE [dbo].[cartera_vencimientos] CHECK CONSTRAINT [FK_cartera_vencimientos_Personas_cuentas]";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion
        
        #region Acualizacion 07/05/2014        
        [DateTime("07/05/2014")]
        public void Actualizacion_2014_05_07_1()
        {
            // Ped_compra, Alb_compra and Fac_compra get the Cae column that the venta tables got
            // on 03/05.
            String sentencia = @"ALTER TABLE dbo.Ped_compra ADD
	        Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Alb_compra ADD
	        Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Fac_compra ADD
	        Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sentencia);

            // The same three columns are then added to seven tables: four venta and three compra.
            // The user columns hold up to 30 characters, and Fecha_creacion has no default, so
            // existing rows get NULL in all three.
            sentencia = @"ALTER TABLE dbo.Pres_venta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Ped_venta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Alb_venta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Facturas_Venta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Ped_compra ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Alb_compra ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";

            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE dbo.Fac_compra ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 08/05/2014       
        [DateTime("08/05/2014")]
        public void Actualizacion_2014_05_08_1()
        {
            // Adds two nullable columns of up to 100 characters each to Parametros; existing rows
            // get NULL.
            String sentencia = @"ALTER TABLE dbo.Parametros ADD
	        rpt_facturas_venta nvarchar(100) NULL,
            rpt_albaranes_venta nvarchar(100) NULL";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 09/05/2014
        [DateTime("09/05/2014")]
        public void Actualizacion_2014_05_09_1()
        {
            // Rewrites dotted identification types, with or without the final dot. 'C.I.F.' or
            // 'C.I.F' becomes 'CIF', 'D.N.I.' or 'D.N.I' becomes 'NIF', and 'N.I.E.' or 'N.I.E'
            // becomes 'NIE'. Any other value, such as an existing 'CIF', is left unchanged, and
            // letter case in the comparison follows the column's collation.
            String sentencia = @"update personas set tipo_identificacion = 'CIF' where tipo_identificacion = 'C.I.F.' OR Tipo_identificacion = 'C.I.F'";

            db.ExecuteStoreCommand(sentencia);
            
            // D.N.I values are mapped to 'NIF', not 'DNI'. A row holding 'D.N.I' ends up as 'NIF'.
            sentencia = @"update personas set tipo_identificacion = 'NIF' where tipo_identificacion = 'D.N.I.' OR Tipo_identificacion = 'D.N.I'";

            db.ExecuteStoreCommand(sentencia);
            
            // A second run of this method changes only rows that have gained a dotted value since
            // the first run, so repeating it does not fail.
            sentencia = @"update personas set tipo_identificacion = 'NIE' where tipo_identificacion = 'N.I.E.' OR Tipo_identificacion = 'N.I.E'";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 10/05/2014        
        [DateTime("10/05/2014")]
        public void Actualizacion_2014_05_10_1()
        {
            // Prioridad is NOT NULL DEFAULT(0), so existing Op rows get 0. The three user columns
            // and three date columns are nullable and start as NULL.
            String sentencia = @"ALTER TABLE dbo.Op ADD
	        Prioridad tinyint NOT NULL DEFAULT(0),
            Usuario_propuesta nvarchar(30) NULL,
            Usuario_lanzada nvarchar(30) NULL,
            Usuario_cerrada nvarchar(30) NULL,
            Fecha_propuesta datetime NULL,
            Fecha_lanzada datetime NULL,
            Fecha_cerrada Datetime NULL";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 11/05/2014       
        [DateTime("11/05/2014")]
        public void Actualizacion_2014_05_11_1()
        {
            // Each of the three venta tables gets a nullable Fk_incoterm of up to 10 characters
            // and then a key to Incoterm.Codigo. The column must exist before its constraint,
            // which is why the statements alternate.
            String sentencia = @"ALTER TABLE dbo.Alb_venta ADD
	            Fk_incoterm nvarchar(10) NULL";

            db.ExecuteStoreCommand(sentencia);
            
            // NO ACTION on update and delete means that an Incoterm code in use by any of these
            // rows cannot be changed or removed. Existing rows hold NULL, so the default check of
            // existing data when the constraint is created passes.
            sentencia = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	            FK_Alb_venta_Incoterm FOREIGN KEY
	            (
	            Fk_incoterm
	            ) REFERENCES dbo.Incoterm
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
	            ";

            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Ped_venta ADD
	            Fk_incoterm nvarchar(10) NULL";

            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	            FK_Ped_venta_Incoterm FOREIGN KEY
	            (
	            Fk_incoterm
	            ) REFERENCES dbo.Incoterm
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
	            ";

            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Facturas_venta ADD
	            Fk_incoterm nvarchar(10) NULL";

            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	            FK_Facturas_venta_Incoterm FOREIGN KEY
	            (
	            Fk_incoterm
	            ) REFERENCES dbo.Incoterm
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
	            ";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 12/05/2014               
        [DateTime("12/05/2014")]
        public void Actualizacion_2014_05_12_1()
        {
            // Hoja_carga_cabecera gets the same Incoterm column and key as the venta tables did on
            // 11/05.
            String sentencia = @"ALTER TABLE dbo.Hoja_carga_cabecera ADD
	            Fk_incoterm nvarchar(10) NULL";

            db.ExecuteStoreCommand(sentencia);
            
            sentencia = @"ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	            FK_Hoja_carga_cabecera_Incoterm FOREIGN KEY
	            (
	            Fk_incoterm
	            ) REFERENCES dbo.Incoterm
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sentencia);

            // Datos_registro is nullable and holds up to 1000 characters.
            sentencia = @"ALTER TABLE dbo.Parametros ADD
	            Datos_registro nvarchar(1000) NULL";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion
        #region Acualizacion 14/05/2014             
        [DateTime("14/05/2014")]
        public void Actualizacion_2014_05_14_1()
        {
            // Adds seven nullable series columns of up to four characters each, and each gets its
            // own key below.
            String sentencia = @"ALTER TABLE Personas ADD                         	                    
	                    [Fk_serie_fac_venta] [nvarchar](4) NULL,	
	                    [Fk_serie_pres_venta] [nvarchar](4) NULL,
	                    [Fk_serie_ped_venta] [nvarchar](4) NULL,
	                    [Fk_serie_alb_venta] [nvarchar](4) NULL,
	                    [Fk_serie_ped_compra] [nvarchar](4) NULL,
	                    [Fk_serie_alb_compra] [nvarchar](4) NULL,
	                    [Fk_serie_fac_compra] [nvarchar](4) NULL";
            db.ExecuteStoreCommand(sentencia);

            // Every key in this method is ON UPDATE CASCADE, so changing a series code in the
            // referenced Series table rewrites the matching column in Personas. Deletes are not
            // cascaded, so a series still set on a person cannot be deleted. WITH CHECK passes
            // because all the new columns are NULL.
            sentencia = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_presupuestos_venta] FOREIGN KEY([Fk_serie_pres_venta])
                REFERENCES [dbo].[Series_presupuestos_venta] ([Serie])
                ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_pedidos_venta] FOREIGN KEY([Fk_serie_ped_venta])
                REFERENCES [dbo].[Series_pedidos_venta] ([Serie])
                ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_pedidos_compra] FOREIGN KEY([Fk_serie_ped_compra])
                REFERENCES [dbo].[Series_pedidos_compra] ([Serie])
                ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_facturas_venta] FOREIGN KEY([Fk_serie_fac_venta])
                REFERENCES [dbo].[Series_facturas_venta] ([Serie])
                ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_facturas_compra] FOREIGN KEY([Fk_serie_fac_compra])
                REFERENCES [dbo].[Series_facturas_compra] ([Serie])
                ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_albaranes_compra] FOREIGN KEY([Fk_serie_alb_compra])
                REFERENCES [dbo].[Series_albaranes_compra] ([Serie])
                ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_albaranes_venta] FOREIGN KEY([Fk_serie_alb_venta])
                REFERENCES [dbo].[Series_albaranes_venta] ([Serie])
                ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 15/05/2014             
        [DateTime("15/05/2014")]
        public void Actualizacion_2014_05_15an_1()
        {
            // NOT NULL DEFAULT 0 fills existing rows in Hoja_carga_linea with 0, so the ADD
            // succeeds on a populated table.
            String sentencia = @"ALTER TABLE Hoja_carga_linea ADD
	                        Anular_restante bit NOT NULL DEFAULT 0";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Acualizacion 16/05/2014
        [DateTime("16/05/2014")]
        public void Actualizacion_2014_05_16_1()
        {
            // The same nullable series column is added to Personas, Centros and Parametros first,
            // and the three keys follow, each as an ADD statement then a CHECK statement on its
            // own table.
            String sentencia = @"ALTER TABLE Personas ADD Fk_serie_hoja_carga [nvarchar](4) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE Centros ADD Fk_serie_hoja_carga [nvarchar](4) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE Parametros ADD Fk_serie_hoja_carga [nvarchar](4) NULL";
            db.ExecuteStoreCommand(sentencia);

            // These keys have no ON UPDATE clause. Unlike the keys of 14/05, this means a code in
            // Series_hojas_carga cannot be changed while any of the three tables references it.
            sentencia = @"ALTER TABLE [dbo].[Personas]  WITH CHECK ADD  CONSTRAINT [FK_Personas_Series_hojas_carga] FOREIGN KEY([Fk_serie_hoja_carga])
                    REFERENCES [dbo].[Series_hojas_carga] ([Serie])";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Personas] CHECK CONSTRAINT [FK_Personas_Series_hojas_carga]";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Series_hojas_carga] FOREIGN KEY([Fk_serie_hoja_carga])
                    REFERENCES [dbo].[Series_hojas_carga] ([Serie])";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Centros] CHECK CONSTRAINT [FK_Centros_Series_hojas_carga]";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Series_hojas_carga] FOREIGN KEY([Fk_serie_hoja_carga])
                    REFERENCES [dbo].[Series_hojas_carga] ([Serie])";
            db.ExecuteStoreCommand(sentencia);

            sentencia = @"ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Series_hojas_carga]";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion
        #region Acualizacion 17/05/2014
        [DateTime("17/05/2014")]
        public void Actualizacion_2014_05_17_1()
        {
            // The nullable destination column must exist before the key that follows. Existing
            // lines get NULL, so the WITH CHECK validation passes.
            String sentencia = @"ALTER TABLE Traspasos_lineas ADD
	                        Fk_almacen_destino nvarchar(15) NULL";
            db.ExecuteStoreCommand(sentencia);

            // WITH CHECK on its own leaves this key enabled and enforced, so no separate CHECK
            // CONSTRAINT statement follows.
            sentencia = @"ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Almacenes_destino] FOREIGN KEY([Fk_almacen_destino])REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion
    }
}

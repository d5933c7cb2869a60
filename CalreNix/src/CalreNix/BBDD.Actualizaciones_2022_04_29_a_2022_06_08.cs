/*
 * Applies a series of SQL Server schema changes to the application database, one public method of
 * the partial BBDD class per change. Each method carries a DateTimeAttribute with a day/month/year
 * string and, unless its body is empty, sends raw T-SQL through db.ExecuteStoreCommand. The
 * changes add nullable columns, create quality-sample, mail-configuration and signed-document
 * binary tables, and drop and re-create foreign keys to change their cascade rules. Later methods
 * rely on objects made by earlier ones (the Ps_calidad child tables, its Fk_empresa key and the
 * cascade rebuild all need Ps_calidad), so the methods must run in attribute-date order. None of
 * the statements checks whether its object already exists, so each method runs successfully only
 * once per database.
 */
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity;
using Newtonsoft.Json;

using BelteFen;
using System.Data.Entity.Core.Objects.DataClasses;

namespace CalreNix
{
   #region #CLASE#X#Actualizaciones/Modificaciones DddBB
   public partial class BBDD
    {
        //PARA AÑADIR UNA NUEVA ACTUALIZACION
        //1. Crear un metodo en esta clase con el nombre Actualizacion_XXXX_XX_XX y la atribbute con su fecha exacta

        #region #Actualizaciones_2022

        [DateTimeAttribute("29/04/2022")]
        public void Actualizacion_2022_04_29()
        {
            // SQL Server cannot change the ON UPDATE or ON DELETE action of an existing foreign
            // key, so the constraint is dropped and added again under the same name, and the DROP
            // must come first because the name is reused. With ON UPDATE CASCADE, renumbering an
            // Alb_liq_lin row from (Serie A, Numero 10, Linea 1) to (A, 10, 2) rewrites
            // Albaran_serie/Albaran_numero/Albaran_linea in every Liquidaciones_lineas row that
            // pointed at (A, 10, 1). ON DELETE NO ACTION still rejects deleting an Alb_liq_lin row
            // that is referenced.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas
	                                        DROP CONSTRAINT FK_Liquidaciones_lineas_Alb_liq_lin
                                        ;
                                        ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
	                                        FK_Liquidaciones_lineas_Alb_liq_lin FOREIGN KEY
	                                        (
	                                        Albaran_serie,
	                                        Albaran_numero,
	                                        Albaran_linea
	                                        ) REFERENCES dbo.Alb_liq_lin
	                                        (
	                                        Serie,
	                                        Numero,
	                                        Linea
	                                        ) ON UPDATE  CASCADE 
	                                         ON DELETE  NO ACTION 
	                                        ");
            // Uses the same drop-and-re-add pattern so that a change to Serie or Numero of a
            // Facturas_venta row cascades into Serie_factura/Numero_factura of the matching
            // Facturas_simpl_cabecera rows. Deleting a referenced invoice is still refused.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera
	                                    DROP CONSTRAINT FK_Facturas_simpl_cabecera_Facturas_venta
                                    ;                                    
                                    ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
	                                    FK_Facturas_simpl_cabecera_Facturas_venta FOREIGN KEY
	                                    (
	                                    Serie_factura,
	                                    Numero_factura
	                                    ) REFERENCES dbo.Facturas_venta
	                                    (
	                                    Serie,
	                                    Numero
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION ");
        }
        [DateTimeAttribute("30/04/2022")]
        public void Actualizacion_2022_04_30()
        {
            // The new column is declared as nvarchar(15) because a foreign key column must have
            // the same type as the key it references, here Articulos.Codigo. SQL Server skips the
            // foreign-key check when the column is NULL, so existing Envases rows, which get NULL,
            // pass it, and only non-null codes must exist in Articulos.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Envases ADD
	                                    Fk_articulo_asociado nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Envases ADD CONSTRAINT
	                                    FK_Envases_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo_asociado
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ");

            // Existing rows get NULL in the new bit column because the statement gives no default.
            db.ExecuteStoreCommand("ALTER TABLE Facturas_simpl_lineas ADD Automatica BIT NULL");
        }
        /// <summary>
        /// The body is empty, so calling this method changes nothing in the schema.
        /// </summary>
        [DateTimeAttribute("01/05/2022")]
        public void Actualizacion_2022_05_01()
        {

        }
        [DateTimeAttribute("02/05/2022")]
        public void Actualizacion_2022_05_02()
        {
            // The column has the same nvarchar(100) width as Ps_calidad_albs.Precintos, which is
            // created below.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq ADD Precintos nvarchar(100) NULL");

            // Ps_calidad is created before the two tables that follow because both reference its
            // Id. Inside the batch the primary key is added before the foreign keys. Id is NOT
            // NULL and has no default, so every insert must supply its own GUID. The two foreign
            // keys require existing Series_otros_documentos.Serie and Articulos.Codigo values
            // whenever Fk_serie or Fk_articulo is not null.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Ps_calidad
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_serie nvarchar(4) NULL,
	                                Numero bigint NULL,
	                                Fecha datetime NULL,
	                                Fk_articulo nvarchar(15) NULL,
	                                Cantidad_verde decimal(15, 2) NULL,
	                                Cantidad_pelado decimal(15, 2) NULL,
	                                Cantidad_seco decimal(15, 2) NULL,
	                                Cantidad_muestra decimal(15, 2) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
	                                PK_Ps_calidad PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
	                                FK_Ps_calidad_Series_otros_documentos FOREIGN KEY
	                                (
	                                Fk_serie
	                                ) REFERENCES dbo.Series_otros_documentos
	                                (
	                                Serie
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 	
                                ;
                                ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
	                                FK_Ps_calidad_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            // Only Fk_cabecera is constrained in this table. Serie_albaran, Numero_albaran and
            // Lote are stored as plain values. Porcentaje is decimal(5,2), so it holds up to
            // 999.99. The parent foreign key is created with ON DELETE NO ACTION here and is
            // rebuilt with cascade a few methods later.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Ps_calidad_albs
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_cabecera uniqueidentifier NULL,
	                                    Serie_albaran nvarchar(6) NULL,
	                                    Numero_albaran bigint NULL,
	                                    Lote nvarchar(20) NULL,
	                                    Porcentaje decimal(5, 2) NULL,
	                                    Precintos nvarchar(100) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Ps_calidad_albs ADD CONSTRAINT
	                                    PK_Ps_calidad_albs PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Ps_calidad_albs ADD CONSTRAINT
	                                    FK_Ps_calidad_albs_Ps_calidad FOREIGN KEY
	                                    (
	                                    Fk_cabecera
	                                    ) REFERENCES dbo.Ps_calidad
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");

            // Precio is decimal(15,6), which allows 9 digits before the point and 6 after.
            // Porcentaje again tops out at 999.99. Orden is smallint, with a maximum of 32767. As
            // with the previous table, the parent key begins as NO ACTION and is rebuilt later.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Ps_calidad_lineas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_cabecera uniqueidentifier NULL,
	                                    Orden smallint NULL,
	                                    Descripcion nvarchar(150) NULL,
	                                    Fk_articulo nvarchar(15) NULL,
	                                    Cantidad_total_kg decimal(15, 2) NULL,
	                                    Cantidad_muestra_linea decimal(15, 2) NULL,
	                                    Unidad nvarchar(10) NULL,
	                                    Cantidad decimal(15, 2) NULL,
	                                    Porcentaje decimal(5, 2) NULL,
	                                    Cantidad_submuestra decimal(15, 2) NULL,
	                                    Unidad_submuestra nvarchar(10) NULL,
	                                    Precio decimal(15, 6) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Ps_calidad_lineas ADD CONSTRAINT
	                                    PK_Ps_calidad_lineas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Ps_calidad_lineas ADD CONSTRAINT
	                                    FK_Ps_calidad_lineas_Ps_calidad FOREIGN KEY
	                                    (
	                                    Fk_cabecera
	                                    ) REFERENCES dbo.Ps_calidad
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Ps_calidad_lineas ADD CONSTRAINT
	                                    FK_Ps_calidad_lineas_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// The body is empty and runs no SQL.
        /// </summary>
        [DateTimeAttribute("03/05/2022")]
        public void Actualizacion_2022_05_03()
        {

        }
        [DateTimeAttribute("04/05/2022")]
        public void Actualizacion_2022_05_04()
        {
            // tinyint stores only 0 to 255, and existing articles get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Tipo_pistacho tinyint NULL");
        }

        [DateTimeAttribute("05/05/2022")]
        public void Actualizacion_2022_05_05()
        {

            // Each step is sent as its own command, so if adding the column throws, the foreign
            // key that needs it is never attempted. Ps_calidad must already exist from the earlier
            // method.
            string query = @"ALTER TABLE dbo.Ps_calidad ADD Fk_empresa int NULL";
            db.ExecuteStoreCommand(query);
            // A foreign key may only reference a primary key or unique column of the same type, so
            // this requires Empresas.Codigo to be a key of type int.
            query = @"ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
						FK_Ps_calidad_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

            // Adds two columns to Mensaje and constrains the new Fk_empresa against
            // Empresas.Codigo in the same way as Ps_calidad.Fk_empresa.
            query = @"ALTER TABLE dbo.Mensaje ADD
	                    Ps_calidad bit NULL,
	                    Fk_empresa int NULL
                    ;
                    ALTER TABLE dbo.Mensaje ADD CONSTRAINT
	                    FK_Mensaje_Empresas FOREIGN KEY
	                    (
	                    Fk_empresa
	                    ) REFERENCES dbo.Empresas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
        }

        [DateTimeAttribute("06/05/2022")]
        public void Actualizacion_2022_05_06()
        {
            // The column is widened to nvarchar(30) to match the user columns added to Ps_calidad
            // later. ALTER COLUMN redefines both type and nullability, so NULL is written out to
            // keep the column nullable.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ALTER COLUMN Usuario nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ALTER COLUMN Usuario nvarchar(30) NULL");
        }

        [DateTimeAttribute("07/05/2022")]
        public void Actualizacion_2022_05_07()
        {
            // The constraint is dropped and re-created with ON DELETE CASCADE. Before this,
            // deleting a Ps_calidad row that still had Ps_calidad_albs rows was rejected.
            // Afterwards, the delete removes those child rows too. Between the DROP and the ADD
            // the table has no parent check.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_albs DROP CONSTRAINT FK_Ps_calidad_albs_Ps_calidad");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_albs ADD CONSTRAINT
                                        FK_Ps_calidad_albs_Ps_calidad FOREIGN KEY
                                        (
                                        Fk_cabecera
                                        ) REFERENCES dbo.Ps_calidad
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION 
                                         ON DELETE  CASCADE ");

            // Applies the same cascade change to the lines table, so deleting one Ps_calidad
            // header now removes its albs rows and its line rows together.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_lineas DROP CONSTRAINT FK_Ps_calidad_lineas_Ps_calidad");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_lineas ADD CONSTRAINT
                                        FK_Ps_calidad_lineas_Ps_calidad FOREIGN KEY
                                        (
                                        Fk_cabecera
                                        ) REFERENCES dbo.Ps_calidad
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION 
                                         ON DELETE  CASCADE ");
        }

        [DateTimeAttribute("08/05/2022")]
        public void Actualizacion_2022_05_08()
        {

            // Each column is added by its own command, so a failure part-way leaves the earlier
            // columns in place, and a rerun then fails on the first column that already exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad ADD Observaciones nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad ADD Fecha_creacion datetime NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad ADD Usuario_creacion nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad ADD Fecha_modificacion datetime NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad ADD Usuario_modificacion nvarchar(30) NULL");

        }

        [DateTimeAttribute("09/05/2022")]
        public void Actualizacion_2022_05_09()
        {
            // This is a second foreign key from Escandallo_linea to Articulos. Constraint names
            // must be unique within the schema, so it gets its own name.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_linea ADD Fk_articulo_cambio nvarchar(15) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_linea ADD CONSTRAINT
                                        FK_Escandallo_linea_Articulos_cambio FOREIGN KEY
                                        (
                                        Fk_articulo_cambio
                                        ) REFERENCES dbo.Articulos
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION 
                                         ON DELETE  NO ACTION ");
            // Existing Alb_liq rows get NULL for Repartido.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Repartido BIT NULL");
        }
        [DateTimeAttribute("10/05/2022")]
        public void Actualizacion_2022_05_10()
        {

            // The column must be added before the constraint that references it, and both use
            // nvarchar(15) to match Articulos.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Fk_articulo_repartir nvarchar(15) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT
                                        FK_Alb_liq_lin_Articulos_repartir FOREIGN KEY
                                        (
                                        Fk_articulo_repartir
                                        ) REFERENCES dbo.Articulos
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION 
                                         ON DELETE  NO ACTION ");
        }

        [DateTimeAttribute("11/05/2022")]
        public void Actualizacion_2022_05_11()
        {

            // A single nullable bit flag is added to Parametros. Existing rows read NULL until it
            // is set.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD cobros_pagos_concepto_5fp bit NULL");
        }

        [DateTimeAttribute("12/05/2022")]
        public void Actualizacion_2022_05_12()
        {
            // The amount column sits beside the existing Porcentaje column of the same table and
            // uses the same decimal(15,2) scale as the Ps_calidad quantities.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_albs ADD Cantidad decimal(15, 2) NULL");
        }
        /// <summary>
        /// The body is empty and runs no SQL.
        /// </summary>
        [DateTimeAttribute("13/05/2022")]
        public void Actualizacion_2022_05_13()
        {

        }
        [DateTimeAttribute("14/05/2022")]
        public void Actualizacion_2022_05_14()
        {
            
            // The value is free text up to 30 characters, with no constraint.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD Numero_remesa_externa nvarchar(30) NULL");
        }

        [DateTimeAttribute("15/05/2022")]
        public void Actualizacion_2022_05_15()
        {

            // Two series tables get a Serie_icg column of the same nvarchar(10) type. The invoice
            // series table receives the same column in a later method.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_venta ADD Serie_icg nvarchar(10) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_facturas_venta_simpl ADD Serie_icg nvarchar(10) NULL");
        }

        /// <summary>
        /// The body is empty and runs no SQL.
        /// </summary>
        [DateTimeAttribute("16/05/2022")]
        public void Actualizacion_2022_05_16()
        {

        }

        [DateTimeAttribute("17/05/2022")]
        public void Actualizacion_2022_05_17()
        {
            // One ALTER adds four columns, so either all of them are added or the statement fails.
            // The Especie and Categoria widths of nvarchar(100) match the columns that Articulos
            // receives next.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets ADD
	                                Peso_bruto_total decimal(15, 2) NULL,
	                                Peso_neto_total decimal(15, 2) NULL,
	                                Especie nvarchar(100) NULL,
	                                Categoria nvarchar(100) NULL");
            
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Especie nvarchar(100) NULL");
        }
        [DateTimeAttribute("18/05/2022")]
        public void Actualizacion_2022_05_18()
        {
            // This completes the pair with Articulos.Especie, which was added in the previous
            // method with the same width.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Categoria nvarchar(100) NULL");
        }
        [DateTimeAttribute("19/05/2022")]
        public void Actualizacion_2022_05_19()
        {

            // Existing Ped_venta_previo rows get NULL for Notificado.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_previo ADD Notificado bit NULL");

        }
        [DateTimeAttribute("20/05/2022")]
        public void Actualizacion_2022_05_20()
        {

            // The same column name and width is added to Articulos and to
            // Articulos_referencia_persona.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                     rpt_etiqueta_palet nvarchar(100) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_referencia_persona ADD
                                     rpt_etiqueta_palet nvarchar(100) NULL");

        }

        [DateTimeAttribute("21/05/2022")]
        public void Actualizacion_2022_05_21()
        {
            // Because ALTER COLUMN redefines the column, NULL is restated to keep it nullable. If
            // the column were shorter before, existing values are kept. If any stored value were
            // longer than 500 characters, the statement would fail.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ALTER COLUMN Reto_formulado nvarchar(500) NULL");

        }
        /// <summary>
        /// The body is empty and runs no SQL.
        /// </summary>
        [DateTimeAttribute("22/05/2022")]
        public void Actualizacion_2022_05_22()
        {
        }
        /// <summary>
        /// The body is empty and runs no SQL.
        /// </summary>
        [DateTimeAttribute("23/05/2022")]
        public void Actualizacion_2022_05_23()
        {

        }
        [DateTimeAttribute("24/05/2022")]
        public void Actualizacion_2022_05_24()
        {
            // A nullable bit flag is added to Articulos.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Articulo_cosecha_ugapp bit NULL");

        }
        /// <summary>
        /// The first command adds three Pagos_cuenta columns in one ALTER, with amounts at
        /// decimal(15,2).
        /// </summary>
        [DateTimeAttribute("25/05/2022")]
        public void Actualizacion_2022_05_25()
        {
            //anticipos cuenta
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta ADD Fecha_ultima_liq_prov datetime NULL,Imp_total_liq_prov decimal(15, 2) NULL,Imp_pagos_anteriores decimal(15,2) NULL");
            // The column list and the foreign key go in one batch so that Fk_articulo exists when
            // the constraint is added. Rendimiento_medio is decimal(5,2), at most 999.99.
            // Linea_documento is smallint, at most 32767. Precio uses decimal(15,6), as in
            // Ps_calidad_lineas.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas ADD
                                    Linea_documento smallint NULL,
	                                Importe_restar_liq decimal(15,2) NULL,
	                                Cantidad_bruta decimal(15, 2) NULL,
	                                Cantidad_neta decimal(15, 2) NULL,
	                                Precio decimal(15, 6) NULL,
	                                Rendimiento_medio decimal(5, 2) NULL,
                                    Fk_articulo nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT
	                                FK_Pagos_cuenta_lineas_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// A decimal declared without precision is decimal(18,0) in SQL Server, so the two price
        /// columns added here store no fractional digits. For example, 1.234567 is stored as 1. The
        /// next method redefines them.
        /// </summary>
        [DateTimeAttribute("26/05/2022")]
        public void Actualizacion_2022_05_26()
        {

            //anticipos cuenta
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas ADD
                                    Precio_original decimal NULL,
	                                Precio_neto decimal NULL");
        }
        /// <summary>
        /// Redefines both price columns as decimal(15,6), leaving 9 integer digits. Any stored
        /// value of 1,000,000,000 or more would make the ALTER fail. The two ALTER statements share
        /// one batch separated only by a line break, which T-SQL accepts.
        /// </summary>
        [DateTimeAttribute("27/05/2022")]
        public void Actualizacion_2022_05_27()
        {

            //anticipos cuenta
            db.ExecuteStoreCommand(@"ALTER TABLE Pagos_Cuenta_lineas ALTER COLUMN Precio_original decimal(15,6) NULL
                                    ALTER TABLE Pagos_Cuenta_lineas ALTER COLUMN Precio_neto decimal(15,6) NULL");
        }
        /// <summary>
        /// Adds modification-date and user columns to Pagos_cuenta, with the same types as the ones
        /// on Ps_calidad, and a Linea smallint column to its lines table.
        /// </summary>
        [DateTimeAttribute("28/05/2022")]
        public void Actualizacion_2022_05_28()
        {

            //anticipos cuenta
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta ADD Fecha_modificacion datetime NULL,Usuario_modificacion nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas ADD Linea smallint NULL");
        }
        /// <summary>
        /// The body is empty and runs no SQL.
        /// </summary>
        [DateTimeAttribute("29/05/2022")]
        public void Actualizacion_2022_05_29()
        {
            
        }

        /// <summary>
        /// The body is empty and runs no SQL.
        /// </summary>
        [DateTimeAttribute("30/05/2022")]
        public void Actualizacion_2022_05_30()
        {

            
        }

        /// <summary>
        /// Fk_divisa is smallint, so Divisas.Codigo must be a smallint primary or unique key for
        /// the foreign key to be created. Tipo is a tinyint whose meaning is not documented in the
        /// schema.
        /// </summary>
        [DateTimeAttribute("31/05/2022")]
        public void Actualizacion_2022_05_31()
        {

            //anticipos cuenta
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta ADD
	                                        Tipo tinyint NULL,
	                                        Fk_divisa smallint NULL
                                        ;
                                        ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT
	                                        FK_Pagos_cuenta_Divisas FOREIGN KEY
	                                        (
	                                        Fk_divisa
	                                        ) REFERENCES dbo.Divisas
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  NO ACTION 
	                                         ON DELETE  NO ACTION ");

        }
        /// <summary>
        /// Adds one nullable tinyint setting, with values 0 to 255, to Parametros.
        /// </summary>
        [DateTimeAttribute("01/06/2022")]
        public void Actualizacion_2022_06_01()
        {
            //pedidos web
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Creacion_clientes_woo tinyint NULL");

        }

        [DateTimeAttribute("02/06/2022")]
        public void Actualizacion_2022_06_02()
        {
            // This gives the invoice series table the same nvarchar(10) Serie_icg column that the
            // other two series tables received earlier.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_facturas_venta ADD Serie_icg nvarchar(10) NULL");
        }

        [DateTimeAttribute("03/06/2022")]
        public void Actualizacion_2022_06_03()
        {
            // Here the primary key is declared inside CREATE TABLE rather than by a separate
            // ALTER. Every column is NOT NULL with no default, so each insert must supply all
            // seven values, including Puerto as int and Ssl as bit. Id_proceso is the key, so two
            // rows cannot share a process id.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Conf_procesos_mails](
	                                    [Id_proceso] [nvarchar](200) NOT NULL,
	                                    [Servidor] [nvarchar](200) NOT NULL,
                                        [dir_origen] [nvarchar](100) NOT NULL,
                                        [Contraseña] [nvarchar](100) NOT NULL,
                                        [Puerto] [int] NOT NULL,
                                        [Ssl] [bit] NOT NULL,
	                                    [dirs_envio] [nvarchar](500) NOT NULL,
                                     CONSTRAINT [PK_Conf_procesos_mails] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id_proceso] ASC
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]");
        }
        [DateTimeAttribute("04/06/2022")]
        public void Actualizacion_2022_06_04()
        {

            // Id_proceso has the same nvarchar(200) type as Conf_procesos_mails.Id_proceso but is
            // nullable, and no constraint links the two tables. Descripcion is nvarchar(MAX) NOT
            // NULL.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Conf_formularios_procesos_mails](
	                                    [Id_formulario] [nvarchar](200) NOT NULL,
	                                    [Descripcion] [nvarchar](MAX) NOT NULL,
                                        [Id_proceso] [nvarchar](200) NULL,
                                     CONSTRAINT [PK_Conf_formularios_procesos_mails] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id_formulario] ASC
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]");

            // This seeds one form row and leaves Id_proceso NULL, which the column allows.
            // Descripcion must be given because it is NOT NULL. The insert runs as a separate
            // command after the table exists. A second run fails on the duplicate Id_formulario
            // primary key.
            db.ExecuteStoreCommand("INSERT[dbo].[Conf_formularios_procesos_mails]([Id_formulario], [Descripcion]) VALUES(N'Recogida_pistachos', N'Solicitud de recogida pistachos')");
        }
        [DateTimeAttribute("05/06/2022")]
        public void Actualizacion_2022_06_05()
        {

            // Four nullable nvarchar settings columns are added to Parametros in one ALTER.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Firmafy_usuario nvarchar(100) NULL,
	                                Firmafy_password nvarchar(50) NULL,
	                                Firmafy_api_key nvarchar(50) NULL,
                                    Firmafy_email_recep_docs_firmados nvarchar(100) NULL");

            // This batch adds the columns, documents the code values of Tipo_notificacion as 0, 1
            // and 2 through the MS_Description extended property, creates a binaries table keyed
            // by Id, and links its Fk_cabecera to Firmas_documentos.Id. With ON DELETE NO ACTION,
            // a Firmas_documentos row that still has binaries cannot be deleted until those rows
            // are removed. TEXTIMAGE_ON places the varbinary(MAX) data in the PRIMARY filegroup.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Firmas_documentos ADD
	                                    CSV nvarchar(100) NULL,
	                                    Fecha_firma datetime NULL,
	                                    Firmafy_email nvarchar(100) NULL,
	                                    Firmafy_movil nvarchar(50) NULL,
	                                    Firmafy_nombre nvarchar(200) NULL,
	                                    Firmafy_nif nvarchar(20) NULL,
	                                    Tipo_notificacion tinyint NULL
                                    ;
                                    DECLARE @v sql_variant 
                                    SET @v = N'0-email,1-sms,2-email y sms'
                                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Firmas_documentos', N'COLUMN', N'Tipo_notificacion'
                                    ;
                                    CREATE TABLE dbo.Firmas_documentos_binarios
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_cabecera uniqueidentifier NULL,
                                        Nombre_pdf nvarchar(100) NULL,
	                                    Pdf varbinary(MAX) NULL
	                                    )  ON [PRIMARY]
	                                     TEXTIMAGE_ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Firmas_documentos_binarios ADD CONSTRAINT
	                                    PK_Firmas_documentos_binarios PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Firmas_documentos_binarios ADD CONSTRAINT
	                                    FK_Firmas_documentos_binarios_Firmas_documentos FOREIGN KEY
	                                    (
	                                    Fk_cabecera
	                                    ) REFERENCES dbo.Firmas_documentos
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ");
        }
        [DateTimeAttribute("06/06/2022")]
        public void Actualizacion_2022_06_06()
        {
            // This records the same 0, 1, 2 notification codes on the Personas column. Each
            // ExecuteStoreCommand call is its own batch, so declaring @v again does not clash with
            // the previous method. Adding the extended property a second time would fail because
            // it already exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                    Firmafy_nombre nvarchar(200) NULL,
	                                    Firmafy_nif nvarchar(50) NULL,
	                                    Firmafy_cargo nvarchar(100) NULL,
	                                    Firmafy_email nvarchar(200) NULL,
	                                    Firmafy_telefono nvarchar(20) NULL,
	                                    Firmafy_tipo_notificacion tinyint NULL
                                    ;
                                    DECLARE @v sql_variant 
                                    SET @v = N'0-email,1-sms,2-email y sms'
                                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Personas', N'COLUMN', N'Firmafy_tipo_notificacion'
                                        ");
        }
        [DateTimeAttribute("07/06/2022")]
        public void Actualizacion_2022_06_07()
        {
            // Two more nullable text columns are added to Personas in one ALTER.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                    Firmafy_cif nvarchar(20) NULL,
	                                    Firmafy_empresa nvarchar(200) NULL                                                                        
                                        ");
        }
        [DateTimeAttribute("08/06/2022")]
        public void Actualizacion_2022_06_08()
        {
            // Each of the three columns is added by its own command, so a failure part-way leaves
            // the earlier ones in place. Centros and Terminales get the same nvarchar(10) code
            // type as the series columns, and Importe_declarado uses decimal(15,2).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD Codigo_icg nvarchar(10) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Terminales ADD Codigo_icg nvarchar(10) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD Importe_declarado decimal(15,2) NULL");

        }
        #endregion
    }
  #endregion
}

/*
 * Applies a series of SQL Server schema changes through the Entity Framework ObjectContext held in
 * the db field. Each public method is one change set and carries a DateTime attribute with a
 * day/month/year string. Every method builds T-SQL text, either in the local sentencia or inline,
 * and passes it to ExecuteStoreCommand, which sends it straight to the store without going through
 * the entity model. Statements inside a method run in order, and later ones depend on earlier
 * ones: columns and tables are created before the foreign keys that name them. Some methods also
 * depend on objects that another method here creates, such as FT_articulo_foto_NP or the pallet
 * tables. Only the first statement of the first method checks whether its object already exists;
 * every other statement expects a database that has not yet received it.
 */
using System;
using System.Data.Objects;
using System.Data.Common;
using System.Data.SqlClient;
using Globales;

namespace CalreNix
{
    public partial class BBDD
    {


        #region Actualización de la base de datos del 09/12/2016
        /// <summary>
        /// Relinks Contratos_venta and Parametros to Series_contratos_venta and widens Bultos. It
        /// adds pallet-type and new-presentation fields to FT_articulos along with two new tables,
        /// and rebuilds several FT_articulos child constraints with cascading rules. Each statement
        /// is a separate ExecuteStoreCommand call and nothing here wraps them in a transaction. If
        /// one call throws, the method stops there, and the statements already sent stay applied
        /// unless the caller holds a transaction around it.
        /// </summary>
        [DateTime("09/12/2016")]
        public void Actualizacion_2016_12_09()
        {
            string sentencia;

            // The OBJECT_ID check with type 'F' drops the foreign key only if it exists. This
            // statement therefore succeeds whether or not the database has the constraint, and the
            // next statement recreates it with NO ACTION rules.
            sentencia = "IF(OBJECT_ID('FK_Contratos_venta_Series_Contratos_venta', 'F') IS NOT NULL)\r\n" +
                        "        ALTER TABLE dbo.Contratos_venta DROP CONSTRAINT FK_Contratos_venta_Series_Contratos_venta";
            db.ExecuteStoreCommand(sentencia);

            // SQL Server checks existing rows when a new foreign key is added. Re-adding fails if
            // any Contratos_venta.Serie value has no matching Series_contratos_venta.Serie.
            sentencia = "ALTER TABLE dbo.Contratos_venta ADD CONSTRAINT\r\n" +
	            "\t            FK_Contratos_venta_Series_Contratos_venta FOREIGN KEY\r\n" +
	            "\t            (\r\n" +
	            "\t            Serie\r\n" +
	            "\t            ) REFERENCES dbo.Series_contratos_venta\r\n" +
	            "\t            (\r\n" +
	            "\t            Serie\r\n" +
	            "\t            ) ON UPDATE  NO ACTION \r\n" +
	            "\t             ON DELETE  NO ACTION ;";
            db.ExecuteStoreCommand(sentencia);

            // The column must exist before the foreign key in the next statement can name it.
            // Because it is nullable, existing Parametros rows get NULL and pass the new
            // constraint.
            sentencia = "ALTER TABLE dbo.Parametros ADD Serie_contratos_venta nvarchar(4) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n" +
	            "\t        FK_Parametros_Series_contratos_venta FOREIGN KEY\r\n" +
	            "\t        (\r\n" +
	            "\t        Serie_contratos_venta\r\n" +
	            "\t        ) REFERENCES dbo.Series_contratos_venta\r\n" +
	            "\t        (\r\n" +
	            "\t        Serie\r\n" +
	            "\t        ) ON UPDATE  NO ACTION \r\n" +
	            "\t            ON DELETE  NO ACTION ";
            // With NO ACTION, a Series_contratos_venta row named by Parametros cannot be deleted,
            // or have its Serie changed, while that reference remains.
            db.ExecuteStoreCommand(sentencia);

            // decimal(15,2) leaves 13 digits before the point. A stored value too large for that
            // makes the ALTER fail with an arithmetic overflow, and values with more decimals are
            // rounded to two, e.g. 3.456 becomes 3.46.
            sentencia = "ALTER TABLE dbo.Contratos_venta_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(sentencia);

            // All five nullable columns are added in one statement, so either all appear or none
            // do. Fk_codigo_tipo_palet is nvarchar(4) to match Codigo_tipo_palet in
            // FT_Tipos_Palets, which is created next.
            sentencia = "ALTER TABLE dbo.FT_articulos ADD\r\n" +
	            "\tMalla bit NULL,\r\n" +
	            "\tSeparador bit NULL,\r\n" +
	            "\tFk_codigo_tipo_palet nvarchar(4) NULL,\r\n" +
	            "\tObservaciones_nueva_presentacion nvarchar(MAX) NULL,\r\n" +
	            "\tOk_nueva_presentacion bit NULL";
            db.ExecuteStoreCommand(sentencia);

            // Pallet-type lookup keyed by a four-character code with a clustered primary key. It
            // has to exist before FK_FT_articulos_FT_Tipos_Palets is added further down.
            sentencia = "CREATE TABLE [dbo].[FT_Tipos_Palets](\r\n" +
	            "\t[Codigo_tipo_palet] [nvarchar](4) NOT NULL,\r\n" +
	            "\t[Descripcion] [nvarchar](100) NULL,\r\n" +
                " CONSTRAINT [PK_FT_Tipos_Palets] PRIMARY KEY CLUSTERED \r\n" +
                "(\r\n" +
	            "\t[Codigo_tipo_palet] ASC\r\n" +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sentencia);

            // Id has no default, so every insert must supply the GUID itself. The foreign key on
            // Fk_documentacion is added by the method that follows, so that method cannot run
            // before this one.
            sentencia = "CREATE TABLE [dbo].[FT_articulo_foto_NP](\r\n" +
	            "\t[Id] [uniqueidentifier] NOT NULL,\r\n" +
	            "\t[Fk_codigo_FT] [nvarchar](15) NULL,\r\n" +
	            "\t[Fk_documentacion] [bigint] NULL,\r\n" +
                " CONSTRAINT [PK_FT_articulo_foto_NP] PRIMARY KEY CLUSTERED \r\n" +
                "(\r\n" +
	            "\t[Id] ASC\r\n" +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sentencia);

            // Added only after FT_Tipos_Palets exists. The new Fk_codigo_tipo_palet is NULL on
            // existing FT_articulos rows, so the initial check passes.
            sentencia = "ALTER TABLE dbo.FT_articulos ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulos_FT_Tipos_Palets FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_codigo_tipo_palet\r\n" +
	            "\t) REFERENCES dbo.FT_Tipos_Palets\r\n" +
	            "\t(\r\n" +
	            "\tCodigo_tipo_palet\r\n" +
	            "\t) ON UPDATE  NO ACTION \r\n" +
	            "\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);

            // CASCADE on update rewrites Fk_codigo_FT in the photo rows when an
            // FT_articulos.Codigo_FT changes. CASCADE on delete removes those rows with the
            // article instead of blocking the delete.
            sentencia = "ALTER TABLE dbo.FT_articulo_foto_NP ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulo_foto_NP_FT_articulos FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_codigo_FT\r\n" +
	            "\t) REFERENCES dbo.FT_articulos\r\n" +
	            "\t(\r\n" +
	            "\tCodigo_FT\r\n" +
	            "\t) ON UPDATE  CASCADE \r\n" +
	            "\t ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sentencia);

            // The tab at the start of the second fragment is the only whitespace between the table
            // name and DROP; without it the two merge into one token. The drop is unconditional,
            // so the constraint must already exist.
            sentencia = "ALTER TABLE dbo.FT_articulo_foto" +
                        "\tDROP CONSTRAINT FK_FT_articulo_foto_FT_articulos";
            db.ExecuteStoreCommand(sentencia);

            // SQL Server cannot change a foreign key's update or delete action in place. The
            // constraint is therefore dropped above and recreated here under the same name, now
            // with CASCADE like FT_articulo_foto_NP.
            sentencia = "ALTER TABLE dbo.FT_articulo_foto ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulo_foto_FT_articulos FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_codigo_FT\r\n" +
	            "\t) REFERENCES dbo.FT_articulos\r\n" +
	            "\t(\r\n" +
	            "\tCodigo_FT\r\n" +
	            "\t) ON UPDATE  CASCADE \r\n" +
	            "\t ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sentencia);

            // These five constraints tie existing FT_articulos columns to FT_com_ons.Codigo. None
            // of those columns is added in this method, so they and FT_com_ons must already be
            // present, with types matching Codigo. Each of the five needs a distinct constraint
            // name, hence the numeric suffixes.
            sentencia = "ALTER TABLE dbo.FT_articulos ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulos_FT_com_ons FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_fecha_collita_com_on\r\n" +
	            "\t) REFERENCES dbo.FT_com_ons\r\n" +
	            "\t(\r\n" +
	            "\tCodigo\r\n" +
	            "\t) ON UPDATE  NO ACTION \r\n" +
	            "\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);

            // Same target and NO ACTION rules. Deleting an FT_com_ons row still named by any of
            // the five columns fails.
            sentencia = "ALTER TABLE dbo.FT_articulos ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulos_FT_com_ons1 FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_lote_com_on\r\n" +
	            "\t) REFERENCES dbo.FT_com_ons\r\n" +
	            "\t(\r\n" +
	            "\tCodigo\r\n" +
	            "\t) ON UPDATE  NO ACTION \r\n" +
	            "\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.FT_articulos ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulos_FT_com_ons2 FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_fecha_envase_com_on\r\n" +
	            "\t) REFERENCES dbo.FT_com_ons\r\n" +
	            "\t(\r\n" +
	            "\tCodigo\r\n" +
	            "\t) ON UPDATE  NO ACTION \r\n" +
	            "\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.FT_articulos ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulos_FT_com_ons3 FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_fecha_juliana_com_on\r\n" +
	            "\t) REFERENCES dbo.FT_com_ons\r\n" +
	            "\t(\r\n" +
	            "\tCodigo\r\n" +
	            "\t) ON UPDATE  NO ACTION \r\n" +
	            "\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.FT_articulos ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulos_FT_com_ons4 FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_fecha_caducidad_com_on\r\n" +
	            "\t) REFERENCES dbo.FT_com_ons\r\n" +
	            "\t(\r\n" +
	            "\tCodigo\r\n" +
	            "\t) ON UPDATE  NO ACTION \r\n" +
	            "\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);

            // Same drop-and-recreate as for FT_articulo_foto, applied to the channel rows. Again
            // the drop expects the constraint to exist.
            sentencia = "ALTER TABLE dbo.FT_articulo_canal DROP CONSTRAINT FK_FT_articulo_canal_FT_articulos";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.FT_articulo_canal ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulo_canal_FT_articulos FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_codigo_FT\r\n" +
	            "\t) REFERENCES dbo.FT_articulos\r\n" +
	            "\t(\r\n" +
	            "\tCodigo_FT\r\n" +
	            "\t) ON UPDATE  CASCADE \r\n" +
	            "\t ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sentencia);

            // Same for FT_articulo_custServ. Once this runs, FT_articulo_foto_NP,
            // FT_articulo_foto, FT_articulo_canal and FT_articulo_custServ all follow changes and
            // deletions of their FT_articulos row.
            sentencia = "ALTER TABLE dbo.FT_articulo_custServ DROP CONSTRAINT FK_FT_articulo_custServ_FT_articulos";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.FT_articulo_custServ ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulo_custServ_FT_articulos FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_codigo_FT\r\n" +
	            "\t) REFERENCES dbo.FT_articulos\r\n" +
	            "\t(\r\n" +
	            "\tCodigo_FT\r\n" +
	            "\t) ON UPDATE  CASCADE \r\n" +
	            "\t ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sentencia);           
        }
        #endregion

        #region Actualización de la base de datos del 10/12/2016
        /// <summary>
        /// Adds the Documentacion link for FT_articulo_foto_NP, the table created by the previous
        /// method. Documentacion.Codigo must be bigint like Fk_documentacion for the constraint to
        /// be created.
        /// </summary>
        [DateTime("10/12/2016")]
        public void Actualizacion_2016_12_10()
        {
            string sentencia;

            sentencia = "ALTER TABLE dbo.FT_articulo_foto_NP ADD CONSTRAINT\r\n" +
	            "\tFK_FT_articulo_foto_NP_Documentacion FOREIGN KEY\r\n" +
	            "\t(\r\n" +
	            "\tFk_documentacion\r\n" +
	            "\t) REFERENCES dbo.Documentacion\r\n" +
	            "\t(\r\n" +
	            "\tCodigo\r\n" +
	            "\t) ON UPDATE  NO ACTION \r\n" +
	            "\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);  
        }
        #endregion

        #region Actualización de la base de datos del 11/12/2016
        /// <summary>
        /// Makes Facturas_venta_repartos.fk_codigo_reparto a nullable smallint and adds two
        /// rest-period times to Parametros.
        /// </summary>
        [DateTime("11/12/2016")]
        public void Actualizacion_2016_12_11()
        {
            // SQL Server will not alter a column that a foreign key depends on. The constraint is
            // therefore dropped first and re-added under the same name after the type change, and
            // these three calls must keep this order.
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta_repartos DROP constraint FK_Fac_venta_repartos_codigos_reparto1"); 
            // Existing values must fit smallint (-32768 to 32767). Asientos_codigos_reparto.codigo
            // must have the same type, or the re-add that follows fails.
            db.ExecuteStoreCommand("alter table Facturas_venta_repartos ALTER column fk_codigo_reparto smallint null");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_repartos ADD CONSTRAINT\r\n" +
	            "            FK_Fac_venta_repartos_codigos_reparto1 FOREIGN KEY\r\n" +
	            "            (\r\n" +
	            "            fk_codigo_reparto\r\n" +
	            "            ) REFERENCES dbo.Asientos_codigos_reparto\r\n" +
	            "            (\r\n" +
	            "            codigo\r\n" +
	            "            ) ON UPDATE  NO ACTION \r\n" +
	            "            ON DELETE  NO ACTION ");

            // time(7) holds a time of day with 100-nanosecond precision and no date part. Both
            // columns are nullable, so existing Parametros rows read NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD\r\n" +
	            "\t            Hora_inicio_descanso time(7) NULL,\r\n" +
	            "\t            Hora_fin_descanso time(7) NULL");

        }
        #endregion

        #region Actualización de la base de datos del 13/12/2016
        /// <summary>
        /// Adds destination person and address columns plus Tipo_precio to Ped_compra, and a
        /// Report_habitual column to fourteen series tables.
        /// </summary>
        [DateTime("13/12/2016")]
        public void Actualizacion_2016_12_13()
        {
            string sentencia;

            // Both destination columns are added before the foreign keys that use them.
            // Codigo_direccion_destino is a uniqueidentifier to match Personas_direcciones.Codigo,
            // and Tipo_precio starts as tinyint (0 to 255) until a later method widens it.
            sentencia = "ALTER TABLE dbo.Ped_compra ADD\r\n" +
	                    "\t                    Codigo_persona_destino nvarchar(15) NULL,\r\n" +
	                    "\t                    Tipo_precio tinyint NULL,\r\n" +
	                    "\t                    Codigo_direccion_destino uniqueidentifier NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Ped_compra ADD CONSTRAINT\r\n" +
	                "\t                FK_Ped_compra_Personas_direcciones FOREIGN KEY\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo_direccion_destino\r\n" +
	                "\t                ) REFERENCES dbo.Personas_direcciones\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo\r\n" +
	                "\t                ) ON UPDATE  NO ACTION \r\n" +
	                "\t                    ON DELETE  NO ACTION ";
            // With NO ACTION on both keys, a Personas or Personas_direcciones row named by a
            // Ped_compra row cannot be deleted while that reference remains.
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Ped_compra ADD CONSTRAINT\r\n" +
	                "\t                FK_Ped_compra_Personas1 FOREIGN KEY\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo_persona_destino\r\n" +
	                "\t                ) REFERENCES dbo.Personas\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo\r\n" +
	                "\t                ) ON UPDATE  NO ACTION \r\n" +
	                "\t                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);

            // The fourteen Report_habitual additions do not depend on each other or on the
            // statements above, so their order is free. Each is its own call, though, so a failure
            // on one stops the method before the remaining tables get the column.
            sentencia = "ALTER TABLE dbo.Series_pedidos_compra ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_pedidos_venta ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_albaranes_compra ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_albaranes_venta ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);            

            sentencia = "ALTER TABLE dbo.Series_contratos_compra ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_contratos_venta ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_facturas_compra ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_facturas_venta ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_facturas_venta_simpl ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_presupuestos_venta ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_copages ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_op ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Series_otros_documentos ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);
            
            sentencia = "ALTER TABLE dbo.Series_albaranes_liq ADD Report_habitual nvarchar(100) NULL";
            db.ExecuteStoreCommand(sentencia);

        }
        #endregion

        #region Actualización de la base de datos del 14/12/2016
        /// <summary>
        /// Two nullable bit flags on Parametros. Existing rows get NULL rather than 0.
        /// </summary>
        [DateTime("14/12/2016")]
        public void Actualizacion_2016_12_14()
        {
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Control_fecha_prevista_oper_marcajes BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Control_orden_operaciones_marcajes BIT NULL");
        }
        #endregion

        #region Actualización de la base de datos del 15/12/2016
        [DateTime("15/12/2016")]
        public void Actualizacion_2016_12_15()
        {
            // Widening tinyint to smallint loses nothing, since every value from 0 to 255 fits.
            // Nullability is not stated, so SQL Server applies the session's default nullability
            // to the altered column.
            db.ExecuteStoreCommand("ALTER TABLE Ped_compra ALTER COLUMN Tipo_precio smallint");
            // Both nvarchar(MAX) columns are added in one ALTER, so either both appear or the
            // statement fails as a whole.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD Observaciones nvarchar(MAX) NULL, Observaciones_internas nvarchar(MAX) NULL");
        }
        #endregion

        #region Actualización de la base de datos del 16/12/2016
        /// <summary>
        /// Lets a Cargas_descargas row point at a Ped_compra_lineas row, a Ped_venta_lineas row,
        /// both or neither. The links are optional GUIDs matching the Id keys of those tables.
        /// </summary>
        [DateTime("16/12/2016")]
        public void Actualizacion_2016_12_16()
        {
            string sentencia;

            sentencia = "ALTER TABLE dbo.Cargas_descargas ADD\r\n" +
                        "\t                    Fk_ped_compra_lineas uniqueidentifier NULL,\r\n" +
                        "\t                    Fk_ped_venta_lineas uniqueidentifier NULL";
            db.ExecuteStoreCommand(sentencia);

            // NO ACTION means a referenced order line cannot be deleted until the Cargas_descargas
            // row drops the reference. The same holds for the sales-line key below.
            sentencia = "ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT\r\n" +
                        "\t                FK_Cargas_descargas_Ped_compra_lineas FOREIGN KEY\r\n" +
                        "\t                (\r\n" +
                        "\t                Fk_ped_compra_lineas\r\n" +
                        "\t                ) REFERENCES dbo.Ped_compra_lineas\r\n" +
                        "\t                (\r\n" +
                        "\t                Id\r\n" +
                        "\t                ) ON UPDATE  NO ACTION \r\n" +
                        "\t                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT\r\n" +
                        "\t                FK_Cargas_descargas_Ped_venta_lineas FOREIGN KEY\r\n" +
                        "\t                (\r\n" +
                        "\t                Fk_ped_venta_lineas\r\n" +
                        "\t                ) REFERENCES dbo.Ped_venta_lineas\r\n" +
                        "\t                (\r\n" +
                        "\t                Id\r\n" +
                        "\t                ) ON UPDATE  NO ACTION \r\n" +
                        "\t                ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Actualización de la base de datos del 17/12/2016
        /// <summary>
        /// Adds Usuario and Fecha_modificacion to Articulos, Usuario to Personas, and an optional
        /// Personas link to Operarios.
        /// </summary>
        [DateTime("17/12/2016")]
        public void Actualizacion_2016_12_17()
        {
            string sentencia;  

            // Usuario has the same nvarchar(15) width in Articulos and Personas. All added columns
            // are nullable, so existing rows hold NULL until the application writes them.
            sentencia = "ALTER TABLE dbo.Articulos ADD\r\n" +
                        "\t\t\t\t\t\tUsuario nvarchar(15) NULL,\r\n" +
                        "\t\t\t\t\t\tFecha_modificacion datetime NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Personas ADD\r\n" +
                        "\t\t\t\t\t\tUsuario nvarchar(15) NULL";
            db.ExecuteStoreCommand(sentencia);
         
            // Added in its own statement before the constraint that names it. nvarchar(10) must
            // match the type of Operarios.Codigo for the foreign key to be created.
            sentencia = "ALTER TABLE dbo.Personas ADD\r\n" +
            "\t                Fk_operario nvarchar(10) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Personas ADD CONSTRAINT\r\n" +
                        "\t                FK_Personas_Operarios FOREIGN KEY\r\n" +
                        "\t                (\r\n" +
                        "\t                Fk_operario\r\n" +
                        "\t                ) REFERENCES dbo.Operarios\r\n" +
                        "\t                (\r\n" +
                        "\t                Codigo\r\n" +
                        "\t                ) ON UPDATE  NO ACTION \r\n" +
                        "\t                    ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Actualización de la base de datos del 18/12/2016
        /// <summary>
        /// Adds article, warehouse and document-line columns to Calidad_lineas. Only Fk_articulo
        /// and Fk_almacen get foreign keys; id_linea_doc and num_linea_doc are stored without any
        /// constraint.
        /// </summary>
        [DateTime("18/12/2016")]
        public void Actualizacion_2016_12_18()
        {
            string sentencia;

            sentencia = "ALTER TABLE dbo.Calidad_lineas ADD\r\n" +
                        "                        Fk_articulo nvarchar(15) NULL,\r\n" +
	                    "\t                    Fk_almacen nvarchar(15) NULL,\r\n" +
	                    "\t                    id_linea_doc uniqueidentifier NULL,\r\n" +
	                    "\t                    num_linea_doc smallint NULL";
            db.ExecuteStoreCommand(sentencia);

            // The blank line inside the column list is plain whitespace to SQL Server. Fk_almacen
            // is nvarchar(15) to match Almacenes.Codigo.
            sentencia = "ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT\r\n" + 
                        "                        FK_Calidad_lineas_Almacenes FOREIGN KEY\r\n" +
                        "                        (\r\n" +
                        "                        Fk_almacen\r\n" +
                        "\r\n" +
                        "                        ) REFERENCES dbo.Almacenes\r\n" +
                        "                        (\r\n" +
                        "                        Codigo\r\n" +
                        "                        ) ON UPDATE  NO ACTION\r\n" +
                        "                         ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);

            // Existing Calidad_lineas rows hold NULL in both new key columns, so both checks pass
            // when the constraints are created.
            sentencia = "ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT\r\n" +
                        "                        FK_Calidad_lineas_Articulos FOREIGN KEY\r\n" +
                        "                        (\r\n" +
                        "                        Fk_articulo\r\n" +
                        "\r\n" +
                        "                        ) REFERENCES dbo.Articulos\r\n" +
                        "                        (\r\n" +
                        "                        Codigo\r\n" +
                        "                        ) ON UPDATE  NO ACTION\r\n" +
                        "                         ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Actualización de la base de datos del 19/12/2016
        /// <summary>
        /// Single nullable datetime column on Ped_venta. Existing rows hold NULL until the
        /// application writes a value.
        /// </summary>
        [DateTime("19/12/2016")]
        public void Actualizacion_2016_12_19()
        {
            string sentencia;

            sentencia = "ALTER TABLE dbo.Ped_venta ADD\r\n" +
                        "                        Fecha_modificacion datetime NULL";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Actualización de la base de datos del 20/12/2016
        /// <summary>
        /// Fk_centro is int to match Centros.Codigo. It is added with Observaciones in the first
        /// statement so that the constraint in the second statement can name it.
        /// </summary>
        [DateTime("20/12/2016")]
        public void Actualizacion_2016_12_20()
        {
            string sentencia;

            sentencia = "ALTER TABLE dbo.Calidad ADD Fk_centro int NULL, Observaciones nvarchar(400) NULL";

            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Calidad ADD CONSTRAINT\r\n" +
                        "                        FK_Calidad_Centros FOREIGN KEY\r\n" +
                        "                        (\r\n" +
                        "                        Fk_centro\r\n" +
                        "\r\n" +
                        "                        ) REFERENCES dbo.Centros\r\n" +
                        "                        (\r\n" +
                        "                        Codigo\r\n" +
                        "                        ) ON UPDATE  NO ACTION\r\n" +
                        "                         ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Actualización de la base de datos del 21/12/2016
        /// <summary>
        /// Nullable bit flag on Asientos_cabecera. Existing rows get NULL, not 0.
        /// </summary>
        [DateTime("21/12/2016")]
        public void Actualizacion_2016_12_21()
        {
            string sentencia;

            sentencia = "ALTER TABLE dbo.Asientos_cabecera ADD no_integrar bit NULL";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Actualización de la base de datos del 22/12/2016
        /// <summary>
        /// Creates the Palets and Palets_lineas tables with their keys, default and foreign keys in
        /// one script.
        /// </summary>
        [DateTime("22/12/2016")]
        public void Actualizacion_2016_12_22()
        {
            string sentencia;

            // Palets is keyed by an 18-character SSCC; Palets_lineas is keyed by a GUID Id with no
            // default, so callers supply it. Multiproducto is NOT NULL, and the
            // DF_Palets_Multiproducto default of 0 lets inserts leave it out. FK_Palets_Palets
            // points SSCC at itself and is dropped by a later method. Palets_lineas.Fk_palet
            // follows SSCC changes through ON UPDATE CASCADE, but NO ACTION on delete blocks
            // removing a pallet that still has lines.
            sentencia = "CREATE TABLE dbo.Palets\r\n" +
                        "\t(\r\n" +
                        "\tSSCC nvarchar(18) NOT NULL,\r\n" +
                        "\tGTIN14 nvarchar(14) NULL,\r\n" +
                        "\tLote nvarchar(30) NULL,\r\n" +
                        "\tCodigo_barras_sscc nvarchar(200) NULL,\r\n" +
                        "\tCodigo_barras_sscc_texto nvarchar(200) NULL,\r\n" +
                        "\tCodigo_barras_2 nvarchar(200) NULL,\r\n" +
                        "\tCodigo_barras_2_texto nvarchar(200) NULL,\r\n" +
                        "\tCantidad decimal(16, 2) NULL,\r\n" +
                        "\tCajas_por_palet int NULL,\r\n" +
                        "\tUnidades_por_caja int NULL,\r\n" +
                        "\tFk_articulo nvarchar(15) NULL,\r\n" +
                        "\tMultiproducto bit NOT NULL,\r\n" +
                        "\tFk_centro int NULL,\r\n" +
                        "\tFk_almacen nvarchar(15) NULL\r\n" +
                        "\t)  ON [PRIMARY]\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets ADD CONSTRAINT\r\n" +
                        "\tDF_Palets_Multiproducto DEFAULT (0) FOR Multiproducto\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets ADD CONSTRAINT\r\n" +
                        "\tPK_Palets PRIMARY KEY CLUSTERED \r\n" +
                        "\t(\r\n" +
                        "\tSSCC\r\n" +
                        "\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                        "\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets ADD CONSTRAINT\r\n" +
                        "\tFK_Palets_Articulos FOREIGN KEY\r\n" +
                        "\t(\r\n" +
                        "\tFk_articulo\r\n" +
                        "\t) REFERENCES dbo.Articulos\r\n" +
                        "\t(\r\n" +
                        "\tCodigo\r\n" +
                        "\t) ON UPDATE  NO ACTION \r\n" +
                        "\t ON DELETE  NO ACTION \r\n" +
                        "\t\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets ADD CONSTRAINT\r\n" +
                        "\tFK_Palets_Centros FOREIGN KEY\r\n" +
                        "\t(\r\n" +
                        "\tFk_centro\r\n" +
                        "\t) REFERENCES dbo.Centros\r\n" +
                        "\t(\r\n" +
                        "\tCodigo\r\n" +
                        "\t) ON UPDATE  NO ACTION \r\n" +
                        "\t ON DELETE  NO ACTION \r\n" +
                        "\t\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets ADD CONSTRAINT\r\n" +
                        "\tFK_Palets_Palets FOREIGN KEY\r\n" +
                        "\t(\r\n" +
                        "\tSSCC\r\n" +
                        "\t) REFERENCES dbo.Palets\r\n" +
                        "\t(\r\n" +
                        "\tSSCC\r\n" +
                        "\t) ON UPDATE  NO ACTION \r\n" +
                        "\t ON DELETE  NO ACTION \r\n" +
                        "\t\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets ADD CONSTRAINT\r\n" +
                        "\tFK_Palets_Almacenes FOREIGN KEY\r\n" +
                        "\t(\r\n" +
                        "\tFk_almacen\r\n" +
                        "\t) REFERENCES dbo.Almacenes\r\n" +
                        "\t(\r\n" +
                        "\tCodigo\r\n" +
                        "\t) ON UPDATE  NO ACTION \r\n" +
                        "\t ON DELETE  NO ACTION \r\n" +
                        "\t\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets SET (LOCK_ESCALATION = TABLE)\r\n" +
                        ";\r\n" +
                        "CREATE TABLE dbo.Palets_lineas\r\n" +
                        "\t(\r\n" +
                        "\tId uniqueidentifier NOT NULL,\r\n" +
                        "\tFk_palet nvarchar(18) NULL,\r\n" +
                        "\tGTIN14 nvarchar(14) NULL,\r\n" +
                        "\tFk_articulo nvarchar(15) NULL,\r\n" +
                        "\tCantidad decimal(16, 2) NULL,\r\n" +
                        "\tLote nvarchar(20) NULL\r\n" +
                        "\t)  ON [PRIMARY]\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets_lineas ADD CONSTRAINT\r\n" +
                        "\tPK_Palets_lineas PRIMARY KEY CLUSTERED \r\n" +
                        "\t(\r\n" +
                        "\tId\r\n" +
                        "\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                        "\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets_lineas ADD CONSTRAINT\r\n" +
                        "\tFK_Palets_lineas_Palets FOREIGN KEY\r\n" +
                        "\t(\r\n" +
                        "\tFk_palet\r\n" +
                        "\t) REFERENCES dbo.Palets\r\n" +
                        "\t(\r\n" +
                        "\tSSCC\r\n" +
                        "\t) ON UPDATE  CASCADE \r\n" +
                        "\t ON DELETE  NO ACTION \r\n" +
                        "\t\r\n" +
                        ";\r\n" +
                        "ALTER TABLE dbo.Palets_lineas ADD CONSTRAINT\r\n" +
                        "\tFK_Palets_lineas_Articulos FOREIGN KEY\r\n" +
                        "\t(\r\n" +
                        "\tFk_articulo\r\n" +
                        "\t) REFERENCES dbo.Articulos\r\n" +
                        "\t(\r\n" +
                        "\tCodigo\r\n" +
                        "\t) ON UPDATE  NO ACTION \r\n" +
                        "\t ON DELETE  NO ACTION ";

            // The semicolon-separated script goes to SQL Server as one batch in a single call.
            // Palets must be created and given its primary key before FK_Palets_lineas_Palets is
            // declared against it. LOCK_ESCALATION = TABLE lets SQL Server escalate row or page
            // locks on Palets to a table lock.
            db.ExecuteStoreCommand(sentencia);
        }

        #endregion

        #region Actualización de la base de datos del 23/12/2016

        [DateTime("23/12/2016")]
        public void Actualizacion_2016_12_23()
        {
            string sentencia;

            // If any stored Observaciones value is longer than 1000 characters, SQL Server rejects
            // the change rather than truncate it. The column stays nullable.
            sentencia = "ALTER TABLE dbo.Op_operaciones ALTER COLUMN Observaciones nvarchar(1000) NULL";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Actualización de la base de datos del 24/12/2016

        [DateTime("24/12/2016")]
        public void Actualizacion_2016_12_24()
        {
            string sentencia;

            // Adds two datetime columns and the Entrada_ and Salida_ groups of SerieTipoDoc, Serie
            // and Numero to Palets in a single ALTER. All are nullable, so existing pallets hold
            // NULL, and the statement needs the Palets table from the earlier pallet method.
            sentencia = "ALTER TABLE dbo.Palets ADD Fecha_hora DATETIME NULL,Fecha_hora_salida DATETIME NULL\r\n" +
                        "                        ,Entrada_SerieTipoDoc nvarchar(4) NULL,Entrada_Serie nvarchar(4) NULL,Entrada_Numero bigint NULL\r\n" +
                        "                        ,Salida_SerieTipoDoc nvarchar(4) NULL,Salida_Serie nvarchar(4) NULL,Salida_Numero bigint NULL";

            db.ExecuteStoreCommand(sentencia);


        }
        #endregion

        #region Actualización de la base de datos del 25/12/2016

        [DateTime("25/12/2016")]
        public void Actualizacion_2016_12_25()
        {
            string sentencia;

            // Removes the self-referencing FK_Palets_Palets created by the pallet-table method.
            // The drop is unconditional, so it fails if that method has not run or the constraint
            // is already gone.
            sentencia = "ALTER TABLE dbo.Palets DROP CONSTRAINT FK_Palets_Palets";

            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Actualización de la base de datos del 26/12/2016

        /// <summary>
        /// Gives Contratos_compra the same three destination columns and two foreign keys that
        /// Ped_compra received. Here Tipo_precio stays tinyint, holding 0 to 255.
        /// </summary>
        [DateTime("26/12/2016")]
        public void Actualizacion_2016_12_26()
        {
            string sentencia;

            // Columns are added first so the two constraints below can name them.
            // Codigo_direccion_destino is a uniqueidentifier to match Personas_direcciones.Codigo.
            sentencia = "ALTER TABLE dbo.Contratos_compra ADD\r\n" +
	                    "\t                    Codigo_persona_destino nvarchar(15) NULL,\r\n" +
	                    "\t                    Tipo_precio tinyint NULL,\r\n" +
	                    "\t                    Codigo_direccion_destino uniqueidentifier NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT\r\n" +
	                "\t                FK_Contratos_compra_Personas_direcciones FOREIGN KEY\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo_direccion_destino\r\n" +
	                "\t                ) REFERENCES dbo.Personas_direcciones\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo\r\n" +
	                "\t                ) ON UPDATE  NO ACTION \r\n" +
	                "\t                    ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT\r\n" +
	                "\t                FK_Contratos_compra_Personas1 FOREIGN KEY\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo_persona_destino\r\n" +
	                "\t                ) REFERENCES dbo.Personas\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo\r\n" +
	                "\t                ) ON UPDATE  NO ACTION \r\n" +
	                "\t                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);
        }
        #endregion

        #region Actualización de la base de datos del 27/12/2016

        /// <summary>
        /// Fk_GTIN13 and Fk_GTIN14 both reference Articulos_codigos_barras.Codigo. That column must
        /// therefore be a primary key or unique and of type nvarchar(50), and each foreign key
        /// needs its own constraint name.
        /// </summary>
        [DateTime("27/12/2016")]
        public void Actualizacion_2016_12_27()
        {
            string sentencia;

            sentencia = "ALTER TABLE dbo.FT_articulos ADD\r\n" +
	                    "\t                    Fk_GTIN13 nvarchar(50) NULL,\r\n" +
	                    "\t                    Fk_GTIN14 nvarchar(50) NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.FT_articulos ADD CONSTRAINT\r\n" +
	                "\t                FK_FT_articulos_Articulos_codigos_barras_GTIN13 FOREIGN KEY\r\n" +
	                "\t                (\r\n" +
	                "\t                Fk_GTIN13\r\n" +
	                "\t                ) REFERENCES dbo.Articulos_codigos_barras\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo\r\n" +
	                "\t                ) ON UPDATE  NO ACTION \r\n" +
	                "\t                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.FT_articulos ADD CONSTRAINT\r\n" +
	                "\t                FK_FT_articulos_Articulos_codigos_barras_GTIN14 FOREIGN KEY\r\n" +
	                "\t                (\r\n" +
	                "\t                Fk_GTIN14\r\n" +
	                "\t                ) REFERENCES dbo.Articulos_codigos_barras\r\n" +
	                "\t                (\r\n" +
	                "\t                Codigo\r\n" +
	                "\t                ) ON UPDATE  NO ACTION \r\n" +
	                "\t                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);
        }

        #endregion

        #region Actualización de la base de datos del 28/12/2016

        /// <summary>
        /// Links Ped_compra to a Calidad row by its GUID Id. The column is added first and is
        /// nullable, so existing orders stay unlinked. NO ACTION blocks deleting a Calidad row that
        /// an order still references.
        /// </summary>
        [DateTime("28/12/2016")]
        public void Actualizacion_2016_12_28()
        {
            string sentencia;

            sentencia = "ALTER TABLE dbo.Ped_compra ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(sentencia);

            sentencia = "ALTER TABLE dbo.Ped_compra ADD CONSTRAINT\r\n" +
	                "\t                FK_Ped_compra_Calidad FOREIGN KEY\r\n" +
	                "\t                (\r\n" +
	                "\t                Fk_calidad\r\n" +
	                "\t                ) REFERENCES dbo.Calidad\r\n" +
	                "\t                (\r\n" +
	                "\t                Id\r\n" +
	                "\t                ) ON UPDATE  NO ACTION \r\n" +
	                "\t                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sentencia);
        }

        #endregion

    }
}

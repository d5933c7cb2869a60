/*
 * Applies a dated series of SQL Server schema changes. Each public parameterless method sends DDL
 * as raw SQL strings through ExecuteStoreCommand and carries a DateTime attribute with its date;
 * one method also migrates data. The methods share no state apart from the db member they call
 * through, return nothing and catch nothing, so an SQL error leaves the method as an exception.
 * Several steps build on earlier ones: the table renamed on 16/04 is created on 14/04, and the
 * foreign keys added on 05/06 and 09/06 use columns added on 02/06 and 07/06, so the methods must
 * run in date order. None checks whether its objects already exist, so running one a second time
 * fails at its first statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Globales;
using System.Data.Entity.Core.Objects;
using System.IO;

namespace CalreNix
{
    public partial class BBDD
    {
        /*
         * Para hacer actualizaciones de estructura de la BBDD, añadir un método sin parámetros 'void' que ejecute sentencias SQL 
         * con ExecuteStoreCommand, y poner como atributo la fecha en la que se realizó, en formato dd/mm/yyyy
         */                

        [DateTime("13/04/2016")]
        public void Actualizacion_2016_04_13()
        {
            // Id has no default, so every insert into this table, and into the two built the same
            // way below, must supply its own Guid. The link columns are nullable, so a row may
            // leave either link empty. Their types must match FT_articulos.Codigo_FT and
            // Documentacion.Codigo for the constraints below to be created.
            string strSql = @"CREATE TABLE dbo.FT_articulo_foto
            (
            Id uniqueidentifier NOT NULL,
            Fk_codigo_FT nvarchar(15) NULL,
            Fk_documentacion bigint NULL
            )  ON [PRIMARY]";

            // The table must exist before the following ALTER statements can attach constraints to
            // it. Each statement is a separate call, so unless the caller wraps the method in a
            // transaction, a failure further down leaves what was already created in place.
            db.ExecuteStoreCommand(strSql); 

            strSql = @"ALTER TABLE dbo.FT_articulo_foto ADD CONSTRAINT
            PK_FT_articulo_foto PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            
            db.ExecuteStoreCommand(strSql); 

            // NO ACTION on update and delete means an FT_articulos or Documentacion row still
            // referenced here cannot be deleted or have its key changed. The referencing rows must
            // be removed first.
            strSql = @"ALTER TABLE dbo.FT_articulo_foto ADD CONSTRAINT
            FK_FT_articulo_foto_FT_articulos FOREIGN KEY
            (
            Fk_codigo_FT
            ) REFERENCES dbo.FT_articulos
            (
            Codigo_FT
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
           
            db.ExecuteStoreCommand(strSql); 

            strSql = @"ALTER TABLE dbo.FT_articulo_foto ADD CONSTRAINT
            FK_FT_articulo_foto_Documentacion FOREIGN KEY
            (
            Fk_documentacion
            ) REFERENCES dbo.Documentacion
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";
            
            db.ExecuteStoreCommand(strSql);

            // Same shape as FT_articulo_foto: a Guid key plus two nullable links, here to
            // FT_articulos and FT_canales. Fk_canal is nvarchar(4), which must match
            // FT_canales.Codigo for the constraint further down.
            strSql = @"CREATE TABLE dbo.FT_articulo_canal
            (
            Id uniqueidentifier NOT NULL,
            Fk_codigo_FT nvarchar(15) NULL,
            Fk_canal nvarchar(4) NULL
            )  ON [PRIMARY]";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.FT_articulo_canal ADD CONSTRAINT
            PK_FT_articulo_canal PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.FT_articulo_canal ADD CONSTRAINT
            FK_FT_articulo_canal_FT_articulos FOREIGN KEY
            (
            Fk_codigo_FT
            ) REFERENCES dbo.FT_articulos
            (
            Codigo_FT
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.FT_articulo_canal ADD CONSTRAINT
            FK_FT_articulo_canal_FT_canales FOREIGN KEY
            (
            Fk_canal
            ) REFERENCES dbo.FT_canales
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(strSql);

            // Third link table of the same shape, pointing to FT_CustServ through a four-character
            // code.
            strSql = @"CREATE TABLE dbo.FT_articulo_custServ
            (
            Id uniqueidentifier NOT NULL,
            Fk_codigo_FT nvarchar(15) NULL,
            Fk_custServ nvarchar(4) NULL
            )  ON [PRIMARY]";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.FT_articulo_custServ ADD CONSTRAINT
            PK_FT_articulo_custServ PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.FT_articulo_custServ ADD CONSTRAINT
            FK_FT_articulo_custServ_FT_articulos FOREIGN KEY
            (
            Fk_codigo_FT
            ) REFERENCES dbo.FT_articulos
            (
            Codigo_FT
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            
            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.FT_articulo_custServ ADD CONSTRAINT
            FK_FT_articulo_custServ_FT_CustServ FOREIGN KEY
            (
            Fk_custServ
            ) REFERENCES dbo.FT_CustServ
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(strSql);
            


        }

        [DateTime("14/04/2016")]
        public void Actualizacion_2016_04_14()
        {
            // The table is created as Fk_articulos_identificadores and renamed by the 16/04
            // update. The constraint names built here keep the Fk_ prefix after that, because
            // renaming a table does not rename its constraints.
            string strSql = @"
        CREATE TABLE dbo.Fk_articulos_identificadores
	(
	Id uniqueidentifier NOT NULL,
	Fk_codigo_FT nvarchar(15) NULL,
	Fk_identificador nvarchar(6) NULL,
	Fk_com_on nvarchar(4) NULL,
	Observaciones nvarchar(500) NULL
	)  ON [PRIMARY]";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.Fk_articulos_identificadores ADD CONSTRAINT
	PK_Fk_articulos_identificadores PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            
            db.ExecuteStoreCommand(strSql); 

            strSql = @"ALTER TABLE dbo.Fk_articulos_identificadores ADD CONSTRAINT
	FK_Fk_articulos_identificadores_FT_articulos FOREIGN KEY
	(
	Fk_codigo_FT
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(strSql);

            // These are two separate foreign keys, and each is checked on its own. Because both
            // columns are nullable, a row can hold a valid identifier with no com_on value, or the
            // reverse.
            strSql = @"ALTER TABLE dbo.Fk_articulos_identificadores ADD CONSTRAINT
	FK_Fk_articulos_identificadores_FT_com_ons FOREIGN KEY
	(
	Fk_com_on
	) REFERENCES dbo.FT_com_ons
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(strSql);


            strSql = @"ALTER TABLE dbo.Fk_articulos_identificadores ADD CONSTRAINT
	FK_Fk_articulos_identificadores_FT_identificadores FOREIGN KEY
	(
	Fk_identificador
	) REFERENCES dbo.FT_identificadores
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(strSql);



        }


        [DateTime("16/04/2016")]
        public void Actualizacion_2016_04_16()
        {
            // sp_rename takes the current name first and the new name second. Any SQL that still
            // uses the old name stops working once this runs.
            string strSql = "sp_rename 'Fk_articulos_identificadores', 'FT_articulos_identificadores'";
            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("17/04/2016")]
        public void Actualizacion_2016_04_17()
        {
            // Both tables get the same pair of decimal(15,3) weight columns. These hold 12 digits
            // before the point and 3 after, for example 123456789012.345.
            db.ExecuteStoreCommand("ALTER TABLE [dbo].[Pres_venta]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3)");
            db.ExecuteStoreCommand("ALTER TABLE [dbo].[Pres_venta_lineas]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL");
        }


        [DateTime("18/04/2016")]
        public void Actualizacion_2016_04_18()
        {
            // Existing rows get NULL, since the column has no default.
            db.ExecuteStoreCommand("ALTER TABLE Personas ADD Fecha_caducidad_carnet_aplicador DATETIME NULL");
        }


        [DateTime("19/04/2016")]
        public void Actualizacion_2016_04_19()
        {
            // Codigo is the clustered primary key, so each code value can appear only once. The
            // DISTINCT in the insert further down relies on that.
            string strSql = @"CREATE TABLE dbo.Codigos_arancelarios
            (
            Codigo nvarchar(10) NOT NULL,
            Descripcion nvarchar(200) NULL
            )  ON [PRIMARY]";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.Codigos_arancelarios ADD CONSTRAINT
            PK_Codigos_arancelarios PRIMARY KEY CLUSTERED 
            (
            Codigo
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(strSql);

            // The new column uses the same nvarchar(10) type as Codigos_arancelarios.Codigo so the
            // foreign key below can reference it. It stays NULL for every article until the UPDATE
            // further down fills it.
            strSql = @"ALTER TABLE dbo.Articulos ADD
            Fk_codigo_arancelario nvarchar(10) NULL";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Codigos_arancelarios FOREIGN KEY
            (
            Fk_codigo_arancelario
            ) REFERENCES dbo.Codigos_arancelarios
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(strSql);

            // This runs after the foreign key exists and before the old column is dropped, because
            // the old codigo_arancelario values are the only source for the new code table. Every
            // distinct non-null value becomes one row, so articles sharing a code share that row
            // and each article then points to it. Values longer than 10 characters fail the cast.
            db.ExecuteStoreCommand("INSERT INTO Codigos_arancelarios(Codigo)  SELECT DISTINCT CAST(codigo_arancelario as nvarchar(10)) FROM Articulos WHERE codigo_arancelario IS NOT NULL");
            // Uses the same CAST as the insert above, so every value written here matches a row
            // already in Codigos_arancelarios and passes the foreign key added earlier.
            db.ExecuteStoreCommand("UPDATE Articulos SET Fk_codigo_arancelario = CAST(codigo_arancelario as nvarchar(10)) WHERE codigo_arancelario IS NOT NULL");

            // After this drop, the code value is reachable only through Fk_codigo_arancelario and
            // the Codigos_arancelarios row it points to.
            db.ExecuteStoreCommand("ALTER TABLE Articulos DROP COLUMN Codigo_arancelario");
        }


        [DateTime("20/04/2016")]
        public void Actualizacion_2016_04_20()
        {
            string strSql = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD
				Cantidad decimal(15, 2) NULL";

            db.ExecuteStoreCommand(strSql);            
        }


        /// <summary>
        /// The attribute carries 22/04/2016 while the method name ends in 04_21. According to the
        /// class header, the attribute is what holds the update's date.
        /// </summary>
        [DateTime("22/04/2016")]
        public void Actualizacion_2016_04_21()
        {
            // decimal(10,3) keeps 3 decimal places and 7 integer digits, so values up to
            // 9999999.999 fit. If an existing value does not fit, the statement fails and the
            // column keeps its old type.
            string strSql = @"ALTER TABLE dbo.Articulos ALTER COLUMN Capacidad decimal(10,3) NULL";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("23/04/2016")]
        public void Actualizacion_2016_04_23()
        {
            // The column is added before the constraint because a foreign key can only name an
            // existing column. Fk_direccion_envio is a uniqueidentifier, so
            // Personas_direcciones.Codigo must be one as well.
            string strSql = @"ALTER TABLE dbo.Hoja_carga_linea ADD Fk_direccion_envio uniqueidentifier NULL";
            
            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT FK_hoja_carga_linea_Personas_direcciones_envio FOREIGN KEY (Fk_direccion_envio) REFERENCES dbo.Personas_direcciones(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(strSql);

            // A new Parametros column, independent of the foreign key above, that starts as NULL
            // in existing rows.
            strSql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_hoja_carga nvarchar(100) NULL";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("24/04/2016")]
        public void Actualizacion_2016_04_24()
        {
            // Activa is nullable with no default, so existing lines hold NULL rather than false.
            // Code reading it has to treat NULL as a third state.
            string strSql = @"ALTER TABLE dbo.Op_control_pesos_linea ADD Activa BIT NULL";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("25/04/2016")]
        public void Actualizacion_2016_04_25()
        {
            // Links each Series_pedidos_venta row to a Series_albaranes_venta row by its
            // nvarchar(4) Serie key. A NULL value leaves the series unlinked.
            string strSql = @"ALTER TABLE dbo.Series_pedidos_venta ADD
            Fk_serie_alb_venta nvarchar(4) NULL";

            db.ExecuteStoreCommand(strSql);


            strSql = @"ALTER TABLE dbo.Series_pedidos_venta ADD CONSTRAINT
            FK_Series_pedidos_venta_Series_albaranes_venta FOREIGN KEY
            (
            Fk_serie_alb_venta
            ) REFERENCES dbo.Series_albaranes_venta
            (
            Serie
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(strSql);

            // Two nullable nvarchar(20) columns are added to Empresas in a single statement.
            strSql = @"ALTER TABLE dbo.Empresas ADD
	Aragones_num_empresa nvarchar(20) NULL,
	Aragones_codigo_remitente nvarchar(20) NULL";

            db.ExecuteStoreCommand(strSql);
        }



        [DateTime("26/04/2016")]
        public void Actualizacion_2016_04_26()
        {
            // nvarchar(1) holds a single character, so longer values are rejected on insert or
            // update.
            string strSql = @"ALTER TABLE dbo.Portes ADD
            Abreviatura_aragones nvarchar(1) NULL";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("27/04/2016")]
        public void Actualizacion_2016_04_27()
        {
            string strSql = @"ALTER TABLE dbo.Empresas ADD
            Cif nvarchar(20) NULL";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("28/04/2016")]
        public void Actualizacion_2016_04_28()
        {
            string strSql = @"ALTER TABLE Series_albaranes_compra ADD
						Cerrada bit NULL;
					ALTER TABLE Series_albaranes_liq ADD
						Cerrada bit NULL;
					ALTER TABLE Series_albaranes_venta ADD
						Cerrada bit NULL;
					ALTER TABLE Series_copages ADD
						Cerrada bit NULL;
					ALTER TABLE Series_documentos_pago ADD
						Cerrada bit NULL;
					ALTER TABLE Series_documentos_sepa ADD
						Cerrada bit NULL;
					ALTER TABLE Series_expedientes ADD
						Cerrada bit NULL;
					ALTER TABLE Series_facturas_compra ADD
						Cerrada bit NULL;
					ALTER TABLE Series_facturas_venta ADD
						Cerrada bit NULL;
					ALTER TABLE Series_facturas_venta_simpl ADD
						Cerrada bit NULL;
					ALTER TABLE Series_hojas_carga ADD
						Cerrada bit NULL;
					ALTER TABLE Series_liquidaciones ADD
						Cerrada bit NULL;
					ALTER TABLE Series_op ADD
						Cerrada bit NULL;
					ALTER TABLE Series_otros_documentos ADD
						Cerrada bit NULL;
					ALTER TABLE Series_pedidos_compra ADD
						Cerrada bit NULL;
					ALTER TABLE Series_pedidos_venta ADD
						Cerrada bit NULL;
					ALTER TABLE Series_presupuestos_venta ADD
						Cerrada bit NULL;
					ALTER TABLE Series_previsiones ADD
						Cerrada bit NULL;
					ALTER TABLE Series_traspasos ADD
						Cerrada bit NULL;";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("30/04/2016")]
        public void Actualizacion_2016_04_30()
        {
            // Because the new column is NOT NULL, it needs the DEFAULT(0) to be added to a table
            // that already has rows. SQL Server fills those rows with 0 and gives the default
            // constraint a generated name.
            string strSql = @"ALTER TABLE Parametros ADD
						Hoja_carga_no_imprimir_resum_transportista bit NOT NULL DEFAULT(0)";

            db.ExecuteStoreCommand(strSql);
        }

        [DateTime("01/05/2016")]
        public void Actualizacion_2016_05_01()
        {
            // The SQL comes from a script embedded in the assembly. Its resource name is built
            // from the default namespace and the folder path, so moving or renaming the file
            // changes it. For an unknown name GetManifestResourceStream returns null, and the
            // StreamReader constructor then throws.
            Assembly electionAssembly = Assembly.GetExecutingAssembly();
            StreamReader sr = new StreamReader(electionAssembly.GetManifestResourceStream("CalreNix.Scripts.Script_indices3.sql"));
            string script = sr.ReadToEnd();
            script = QuitaEspaciosFinal(script);
            
            // GO is a batch separator understood by SQL Server tools, not by the server, so the
            // script is cut at each GO followed by CRLF and each piece is sent separately. The
            // match is case-sensitive and needs CRLF line endings. For example,
            // "A\r\nGO\r\nB\r\nGO\r\n" yields "A\r\n" and "B\r\n", because RemoveEmptyEntries
            // drops the empty piece after the final GO.
            List<string> lista = script.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();

            foreach (string strSql in lista)
            {
                // Pieces run in file order, so statements later in the script can depend on
                // objects created earlier in it.
                db.ExecuteStoreCommand(strSql);
            }
            sr.Close();
            sr.Dispose();

        }

        [DateTime("01/06/2016")]
        public void Actualizacion_2016_06_01()
        {
            // The column is added first, and the foreign key to FT_articulos.Codigo_FT follows in
            // a separate statement.
            string strSql = @"ALTER TABLE dbo.Escandallo_linea ADD
	Fk_ft_art_principal nvarchar(15) NULL";

            db.ExecuteStoreCommand(strSql);

            strSql = @"
ALTER TABLE dbo.Escandallo_linea ADD CONSTRAINT
	FK_Escandallo_linea_FT_articulos FOREIGN KEY
	(
	Fk_ft_art_principal
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	";
            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("02/06/2016")]
        public void Actualizacion_2016_06_02()
        {
            // Together these two columns point at another Facturas_simpl_cabecera row. The
            // composite foreign key that enforces this is added by the 05/06 update.
            string strSql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
							Fk_serie_relacionada nvarchar(4) NULL,
							Fk_numero_relacionada bigint NULL";

            db.ExecuteStoreCommand(strSql);

            // Op gets a nullable link to FT_articulos, with the same nvarchar(15) type used by
            // every other link to Codigo_FT in this class.
            strSql = @"ALTER TABLE dbo.Op ADD
	                Fk_ficha_tecnica nvarchar(15) NULL";
            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_FT_articulos FOREIGN KEY
	(
	Fk_ficha_tecnica
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("03/06/2016")]
        public void Actualizacion_2016_06_03()
        {
            // Same pattern as the Op change above, applied to Ped_venta_lineas.
            string strSql = @"ALTER TABLE dbo.Ped_venta_lineas ADD
	                Fk_ficha_tecnica nvarchar(15) NULL";
            db.ExecuteStoreCommand(strSql);

            strSql =
                @"ALTER TABLE dbo.Ped_venta_lineas ADD CONSTRAINT
	FKPed_venta_lineas_FT_articulos FOREIGN KEY
	(
	Fk_ficha_tecnica
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(strSql);

            // DEFAULT(0) fills existing Personas rows with 0, so the option starts switched off
            // for all of them.
            strSql = @"ALTER TABLE dbo.Personas ADD
	                Mostrar_dir_fiscal_facturas BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("04/06/2016")]
        public void Actualizacion_2016_06_04()
        {
            // Fk_empresa is an int, unlike the text keys elsewhere, and must match the type of
            // Empresas.Codigo for the constraint below.
            string strSql = @"ALTER TABLE dbo.Hoja_carga_linea ADD Fk_empresa int NULL";
            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT
						FK_Hoja_carga_linea_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("05/06/2016")]
        public void Actualizacion_2016_06_05()
        {
            // A self-referencing composite key: the pair (Fk_serie_relacionada,
            // Fk_numero_relacionada) must equal the (Serie, Numero) of an existing row, which
            // requires a primary key or unique constraint on that pair. SQL Server skips the check
            // when either column is NULL, so a row with serie 'A' and numero NULL is accepted.
            string strSql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
				FK_Facturas_simpl_cabecera_Facturas_simpl_cabecera FOREIGN KEY
				(
				Fk_serie_relacionada,
				Fk_numero_relacionada
				) REFERENCES dbo.Facturas_simpl_cabecera
				(
				Serie,
				Numero
				) ON UPDATE  NO ACTION 
				 ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("06/06/2016")]
        public void Actualizacion_2016_06_06()
        {
            // Bits_parada is decimal(2,1), with one decimal place and a maximum of 9.9, so a value
            // such as 1.5 is stored exactly. All the new columns are nullable, so existing
            // machines get NULL.
            string strSql = @"ALTER TABLE dbo.Maquinas ADD
			Tipo tinyint NULL,
			Regexp nvarchar(150) NULL,
			Baudios int NULL,
			Bits_datos int NULL,
			Paridad tinyint NULL,
			Bits_parada decimal(2, 1) NULL,
			Comentarios nvarchar(500) NULL";
            db.ExecuteStoreCommand(strSql);

        }


        [DateTime("07/06/2016")]
        public void Actualizacion_2016_06_07()
        {
            // Both the new column and the altered one end up as nvarchar(12) NULL. The ALTER
            // COLUMN fails if existing data does not fit the new type.
            string strSql = @"ALTER TABLE dbo.Cuentas_banco_empresa ADD
			Fk_cuenta_contable2 nvarchar(12) NULL";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.Cuentas_banco_empresa ALTER COLUMN Fk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(strSql);

        }


        [DateTime("08/06/2016")]
        public void Actualizacion_2016_06_08()
        {
            // The index keys run fecha, then numero_asiento, then id. A query filtering or
            // ordering by fecha first can use it, while one filtering only on numero_asiento
            // cannot seek on it.
            string strSql = @"CREATE NONCLUSTERED INDEX IX_Asientos_cabecera_2 ON dbo.Asientos_cabecera
                     (
                     fecha,
                     numero_asiento,
                     id
                     ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(strSql);
        }
        

        [DateTime("09/06/2016")]
        public void Actualizacion_2016_06_09()
        {
            // Uses the Fk_cuenta_contable2 column added by the 07/06 update. Existing rows are
            // checked when the constraint is created, so it fails if any non-null value has no
            // match in Asientos_cuentas_contables.Codigo.
            string strSql = @"ALTER TABLE dbo.Cuentas_banco_empresa ADD CONSTRAINT
            FK_Cuentas_banco_empresa_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contable2
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("10/06/2016")]
        public void Actualizacion_2016_06_10()
        {
            // DEFAULT(1) marks every existing Ivas row as active, and new rows that omit Activo
            // also get 1.
            string strSql = @"ALTER TABLE dbo.Ivas ADD Activo BIT NOT NULL DEFAULT(1)";

            db.ExecuteStoreCommand(strSql);
        }


        [DateTime("11/06/2016")]
        public void Actualizacion_2016_06_11()
        {
            // Id is the clustered primary key, while Serie and Numero are NOT NULL and made unique
            // below. As a result, a pair such as ('A', 1) can exist only once.
            string strSql = @"CREATE TABLE dbo.Cargas_descargas
							(
							Id uniqueidentifier NOT NULL,
							Serie nvarchar(4) NOT NULL,
							Numero bigint NOT NULL,
							Tara decimal(16, 2) NULL,
							Peso_bruto decimal(16, 2) NULL,
							Fecha_entrada datetime NULL,
							Fecha_salida datetime NULL,
							Fk_articulo nvarchar(15) NULL,
							Fk_maquina nvarchar(10) NULL,
							Tipo tinyint NULL,
							Fk_persona nvarchar(15) NULL,
							Fk_transportista nvarchar(15) NULL,
							Precinto nvarchar(50) NULL,
							Tara_contenedor decimal(16, 2) NULL,
							DNI_conductor nchar(10) NULL,
							Nombre_conductor nvarchar(150) NULL
							)  ON [PRIMARY]";

            db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
							PK_Cargas_descargas PRIMARY KEY CLUSTERED 
							(
							Id
							) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						";
            db.ExecuteStoreCommand(strSql);

            // A second insert with the same Serie and Numero fails with a key violation.
            // IGNORE_DUP_KEY = OFF makes that an error rather than a silently skipped row.
            strSql = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
						IX_Cargas_descargas UNIQUE NONCLUSTERED 
						(
						Serie,
						Numero
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(strSql);

            // LOCK_ESCALATION = TABLE makes escalated locks cover the whole table rather than a
            // single partition.
            strSql = @"ALTER TABLE dbo.Cargas_descargas SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(strSql);
        }
    }
}

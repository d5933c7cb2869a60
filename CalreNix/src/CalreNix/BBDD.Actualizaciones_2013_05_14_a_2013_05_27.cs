/*
 * Applies a sequence of SQL Server schema changes, each method marked with a DateTime attribute
 * and sending raw DDL through db.ExecuteStoreCommand. The methods build on one another: later ones
 * alter, tighten or add keys to tables that earlier ones create, such as Op, Op_Componentes and
 * the two lot tables. So they must run in attribute order, each once, against the schema the
 * previous method left. Within a method, tables are created before the constraints that name them,
 * and referenced tables before the tables that reference them. The one data write, through the
 * entity context, seeds Centros with Codigo 1 before any Fk_centro key is added.
 */
using System;
using System.Linq;
using System.Data.EntityClient;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds a nullable Ultima_fecha_impresion to four document tables, then creates
        /// Personas_colaboradores with its key and its link to Personas. Because the new columns
        /// are nullable, the ADD works on tables that already hold rows, and those rows get NULL.
        /// </summary>
        [DateTime("14/05/2013")]
        public void Actualizacion_2013_05_14_1()
        {
            db.ExecuteStoreCommand ("ALTER TABLE dbo.Facturas_venta ADD Ultima_fecha_impresion [datetime]");
            db.ExecuteStoreCommand ("ALTER TABLE dbo.Fac_compra ADD Ultima_fecha_impresion [datetime]");
            db.ExecuteStoreCommand ("ALTER TABLE dbo.Alb_compra ADD Ultima_fecha_impresion [datetime]");
            db.ExecuteStoreCommand ("ALTER TABLE dbo.Alb_venta ADD Ultima_fecha_impresion [datetime]");

            // Fk_persona must be compatible in type with Personas.Codigo for the foreign key added
            // two statements below to be accepted.
            db.ExecuteStoreCommand (@"CREATE TABLE dbo.Personas_colaboradores
	                    (
	                    Id uniqueidentifier NOT NULL,
	                    Fk_persona nvarchar(15) NOT NULL,
	                    Fecha_alta date NOT NULL,
	                    Fecha_baja date NULL,
	                    Tipo tinyint NOT NULL,
	                    Numero nvarchar(30) NULL
	                    )  ON [PRIMARY]");

            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Personas_colaboradores ADD CONSTRAINT
	                    PK_Personas_colaboradores PRIMARY KEY CLUSTERED 
	                    (
	                    Id
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

            // ON DELETE CASCADE means deleting a Personas row also deletes its
            // Personas_colaboradores rows. The NO ACTION keys elsewhere in this class instead
            // block such a delete while referencing rows exist.
            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Personas_colaboradores ADD CONSTRAINT
	                FK_Personas_colaboradores_Personas FOREIGN KEY
	                (
	                Fk_persona
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  CASCADE ");


        }

        [DateTime("15/05/2013")]

        public void Actualizacion_2013_05_15_1()
        {
            // decimal(15,6) keeps 9 digits before the point and 6 after, so the largest value is
            // 999999999.999999. The column is nullable, so existing Articulos rows get NULL.
            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Articulos ADD Peso_minimo [decimal] (15,6) NULL" );
            
        }

        [DateTime("16/05/2013")]
        public void Actualizacion_2013_05_16_1()
        {
            // Peso_minimo is added before Porcent_tolerancia_inferior is dropped. The DROP removes
            // that column and all its values, and nothing here copies them into the new column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Peso_minimo [decimal] (15,6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.OP_control_pesos_cabecera DROP COLUMN Porcent_tolerancia_inferior");

        }

        [DateTime("19/05/2013")]
        public void Actualizacion_2013_05_19_1()
        {
            // Series_op is created first because Op.Fk_serie references it further down. Both
            // columns are nvarchar(4), so the types match for the foreign key.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Series_op(
	                        Serie nvarchar(4) NOT NULL,
	                        Descripcion nvarchar(100) NULL,
	                        Ultimo_numero bigint NULL
	                        )  ON [PRIMARY]");
            
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_op ADD CONSTRAINT
	                PK_Series_op PRIMARY KEY CLUSTERED 
	                (
	                Serie
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

            // Op is created bare. Its default, primary key and three foreign keys come from the
            // statements that follow, and a later method adds Bloqueo.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Op
	(
	Id uniqueidentifier NOT NULL,
	Fk_serie nvarchar(4) NOT NULL,
	Numero bigint NOT NULL,
	Fk_articulo nvarchar(15) NOT NULL,
	Cantidad decimal(15, 2) NOT NULL,
	Cantidad_real decimal(15, 2) NULL,
	Fecha date NULL,
	Fecha_entrega date NULL,
	Fk_persona nvarchar(15) NULL,
	Fecha_caducidad date NULL,
	Hora_inicio time(7) NULL,
	Hora_fin time(7) NULL,
	Fecha_inicio date NULL,
	Fecha_fin date NULL,
	Estado tinyint NOT NULL,
	Lote_etiqueta nvarchar(20) NULL,
	Precio decimal(15, 6) NULL,
	Importe decimal(15, 2) NULL,
	Observaciones nvarchar(500) NULL
	)  ON [PRIMARY]");
            
            // With DF_Op_Estado in place, an insert that leaves out Estado stores 0, so the NOT
            // NULL column does not reject such rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD CONSTRAINT
	DF_Op_Estado DEFAULT 0 FOR Estado");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD CONSTRAINT
	PK_Op PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");


            // With NO ACTION, a Series_op, Articulos or Personas row cannot be deleted, nor its
            // key updated, while an Op row refers to it. Op.Fk_persona is nullable, so rows with
            // NULL there skip the Personas check.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Series_op FOREIGN KEY
	(
	Fk_serie
	) REFERENCES dbo.Series_op
	(
	Serie
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ");


            // Op_Componentes must exist before the two lot tables, whose Fk_op_componentes point
            // here. Fk_op and Fk_articulo_componente start out nullable, and a later method
            // tightens both to NOT NULL.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Op_Componentes
	(
	Id uniqueidentifier NOT NULL,
	Fk_op uniqueidentifier NULL,
	Fk_articulo_componente nvarchar(15) NULL,
	Precio decimal(15, 6) NULL,
	Cantidad_unitaria decimal(15, 2) NULL,
	Cantidad decimal(15, 2) NULL,
	Cantidad_real decimal(15, 2) NULL,
	Importe decimal(15, 2) NULL,
	Tipo_producto tinyint NULL
	)  ON [PRIMARY]");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	PK_Op_Componentes PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	FK_Op_Componentes_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	FK_Op_Componentes_Articulos FOREIGN KEY
	(
	Fk_articulo_componente
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");


            // Op_componentes_lotes and Op_componentes_lotes_real share the same columns and three
            // foreign keys each. Later methods add Fk_op to both tables, but Num_cierre and
            // Fecha_cierre only to the _real one.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Op_componentes_lotes
	(
	Id uniqueidentifier NOT NULL,
	Fk_op_componentes uniqueidentifier NOT NULL,
	Fk_articulo_componente nvarchar(15) NOT NULL,
	Fk_almacen nvarchar(15) NOT NULL,
	Lote nvarchar(20) NOT NULL,
	Fecha date NULL,
	Cantidad decimal(15, 2) NOT NULL,
	Precio decimal(15, 6) NULL,
	Orden tinyint NULL
	)  ON [PRIMARY]");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	PK_Op_componentes_lotes PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Op_Componentes FOREIGN KEY
	(
	Fk_op_componentes
	) REFERENCES dbo.Op_Componentes
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Articulos FOREIGN KEY
	(
	Fk_articulo_componente
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");



            // Unlike in Op_componentes_lotes, Fk_almacen here carries an explicit
            // Modern_Spanish_CI_AS collation, while the other table takes the database default.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Op_componentes_lotes_real
	(
	Id uniqueidentifier NOT NULL,
	Fk_op_componentes uniqueidentifier NOT NULL,
	Fk_articulo_componente nvarchar(15) NOT NULL,
	Fk_almacen nvarchar(15) COLLATE Modern_Spanish_CI_AS NOT NULL,
	Lote nvarchar(20) NOT NULL,
	Fecha date NULL,
	Cantidad decimal(15, 2) NOT NULL,
	Precio decimal(15, 6) NULL,
	Orden tinyint NULL
	)  ON [PRIMARY]");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	PK_Op_componentes_lotes_real PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Op_Componentes FOREIGN KEY
	(
	Fk_op_componentes
	) REFERENCES dbo.Op_Componentes
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");


            // SQL Server rejects a foreign key between character columns of different collations.
            // So this key only succeeds if Modern_Spanish_CI_AS matches the collation of
            // Almacenes.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");

         
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Articulos FOREIGN KEY
	(
	Fk_articulo_componente
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");



        }

        [DateTime("20/05/2013")]
        public void Actualizacion_2013_05_20_1()
        {
            // A single ALTER adds both nullable columns, and existing rows get NULL in each.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_componentes_lotes_real ADD Num_cierre tinyint NULL,Fecha_cierre Datetime NULL");
        }
        [DateTime("21/05/2013")]
        public void Actualizacion_2013_05_21_1()
        {
            // timestamp is SQL Server's rowversion type. The server fills it on insert and changes
            // it on every update of the row, clients cannot write it, and a table can hold only
            // one such column.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD Bloqueo timestamp");
           
        }

        [DateTime("22/05/2013")]
        public void Actualizacion_2013_05_22_1()
        {
            // Tightening a column to NOT NULL fails if any existing row holds NULL in it. So every
            // Op_componentes row needs both Fk_op and Fk_articulo_componente set before these two
            // steps.
            db.ExecuteStoreCommand ("ALTER TABLE dbo.Op_componentes ALTER COLUMN Fk_op  uniqueidentifier NOT NULL");
            db.ExecuteStoreCommand ("ALTER TABLE dbo.Op_componentes ALTER COLUMN Fk_articulo_componente  nvarchar(15) NOT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_componentes ADD Orden tinyint NULL");
       }

        [DateTime("23/05/2013")]
        public void Actualizacion_2013_05_23_1()
        {
            // SQL Server rejects adding a NOT NULL column with no default to a table that has
            // rows. So this succeeds only while Op_componentes_lotes is empty, and the same holds
            // for the _real table below.
            db.ExecuteStoreCommand ("ALTER TABLE dbo.Op_componentes_lotes ADD Fk_op  uniqueidentifier NOT NULL");
            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_componentes_lotes_real ADD Fk_op  uniqueidentifier NOT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");
        }
        [DateTime("24/05/2013")]
        public void Actualizacion_2013_05_24_1()
        {
            // The primary key is dropped first because SQL Server will not alter a column that a
            // PRIMARY KEY uses. It is recreated under the same name right after the change. The
            // conversion to int fails if any existing Codigo value cannot be converted.
            db.ExecuteStoreCommand(@"alter table centros DROP CONSTRAINT PK_Centros");
            db.ExecuteStoreCommand(@"alter table centros ALTER COLUMN Codigo int NOT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD CONSTRAINT
	                    PK_Centros PRIMARY KEY CLUSTERED 
	                    (
	                    Codigo
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
            // Codigo_pais and Codigo_municipio are retyped before their foreign keys because each
            // key needs the column type to match Paises.Id_isonum and Municipios.Id. The
            // conversion fails for any value that cannot become the new type.
            db.ExecuteStoreCommand(@"alter table centros ALTER COLUMN Codigo_pais smallint  NULL");
           
            db.ExecuteStoreCommand(@"alter table centros ALTER COLUMN Codigo_municipio uniqueidentifier  NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.centros ADD CONSTRAINT
	FK_Centros_Municipios FOREIGN KEY
	(
	Codigo_municipio
	) REFERENCES dbo.Municipios
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_provincias FOREIGN KEY
	(
	Codigo_provincia
	) REFERENCES dbo.Provincias
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_paises FOREIGN KEY
	(
	Codigo_pais
	) REFERENCES dbo.Paises
	(
	Id_isonum
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");

            // via_publica and Codigo_provincia are not altered here, so their existing types must
            // already suit vias_publicas.Codigo and Provincias.Codigo. Each new key also checks
            // existing rows, so every non-NULL value must already exist in the referenced table.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_vias_publicas FOREIGN KEY
	(
	via_publica
	) REFERENCES dbo.vias_publicas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION");
        }

        [DateTime("25/05/2013")]
        public void Actualizacion_2013_05_25_1()
        {
            string consulta;
            // This is the same kind of statement as the verbatim strings elsewhere, written with
            // \r\n and \t escapes. Every non-NULL Codigo_comarca in Centros must exist in Comarcas
            // for the key to be created.
            consulta = "ALTER TABLE dbo.Centros ADD CONSTRAINT\r\n\tFK_Centros_comarcas FOREIGN KEY\r\n\t(\r\n\tCodigo_comarca\r\n\t) REFERENCES dbo.Comarcas\r\n\t(\r\n\tCodigo\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(consulta);
            // Centro 1 must exist before the ADD ... DEFAULT(1) statements below. SQL Server fills
            // every existing row with 1, and each FK_..._centros then checks those rows against
            // Centros. For example, an Alb_venta with 50 rows gets Fk_centro = 1 in all 50, and
            // its key fails unless Centros holds Codigo 1. The Any() check avoids inserting a
            // second row with key 1.
            if (!db.Centros.Any(x => x.Codigo == 1))
            {
                // This row goes through the entity context rather than SQL. SaveChanges writes it
                // at once, so the DDL statements that follow already see it.
                Centro c = new Centro();
                c.Codigo = 1;
                c.Descripcion = "Centro por defecto";
                db.Centros.AddObject(c);
                db.SaveChanges();
            }


            // Each table from here on gets the same three steps: add Fk_centro with DEFAULT(1),
            // add its NO ACTION key to Centros, then restate the column as int NOT NULL. The
            // default is unnamed, so SQL Server gives it a generated name.
            db.ExecuteStoreCommand ("alter table Alb_venta ADD Fk_centro int  NOT NULL DEFAULT(1)");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	    FK_Alb_venta_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION");

            db.ExecuteStoreCommand("alter table Alb_venta ALTER COLUMN Fk_centro int  NOT NULL");

     
            // The order matters for Ped_venta as for the other tables: the key cannot come before
            // the column, and the column has to be filled by its default before the key checks the
            // rows.
            db.ExecuteStoreCommand("alter table Ped_venta ADD Fk_centro int NOT NULL DEFAULT(1)");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	    FK_Ped_venta_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION");

            db.ExecuteStoreCommand("alter table Ped_venta ALTER COLUMN Fk_centro int  NOT NULL");

  

            db.ExecuteStoreCommand("alter table Ped_compra ADD Fk_centro int  NOT NULL DEFAULT(1)");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra ADD CONSTRAINT
	    FK_Ped_compra_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION");
            db.ExecuteStoreCommand("alter table Ped_compra ALTER COLUMN Fk_centro int  NOT NULL");

      

            db.ExecuteStoreCommand("alter table Alb_compra ADD Fk_centro int  NOT NULL DEFAULT(1)");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	    FK_Alb_compra_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION");
            db.ExecuteStoreCommand("alter table Alb_compra ALTER COLUMN Fk_centro int  NOT NULL");
       

         
            // Movimientos and Movimientos_temporales follow the same pattern. With NO ACTION,
            // Centro 1 cannot be deleted while any movement row still uses it.
            db.ExecuteStoreCommand("alter table Movimientos ADD Fk_centro int  NOT NULL DEFAULT(1)");
            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Movimientos ADD CONSTRAINT
	    FK_Movimientos_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION");
            db.ExecuteStoreCommand("alter table Movimientos ALTER COLUMN Fk_centro int  NOT NULL");
        

            

            db.ExecuteStoreCommand("alter table Movimientos_temporales ADD Fk_centro int  NOT NULL DEFAULT(1)");
            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Movimientos_temporales ADD CONSTRAINT
	    FK_Movimientos_temporales_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION");
            db.ExecuteStoreCommand("alter table Movimientos_temporales ALTER COLUMN Fk_centro int  NOT NULL");
            
     
            // Alb_liq, Facturas_venta and Fac_compra complete the set. Every Fk_centro key here
            // refers to Centros.Codigo, which became an int primary key in the previous method, so
            // the new int columns match it.
            db.ExecuteStoreCommand("alter table Alb_liq ADD Fk_centro int  NOT NULL DEFAULT(1)");
            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
	    FK_Alb_liq_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION");
            db.ExecuteStoreCommand("alter table Alb_liq ALTER COLUMN Fk_centro int  NOT NULL");
       

 

            db.ExecuteStoreCommand("alter table Facturas_venta ADD Fk_centro int  NOT NULL DEFAULT(1)");
            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	    FK_Facturas_venta_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION");
            db.ExecuteStoreCommand("alter table Facturas_venta ALTER COLUMN Fk_centro int  NOT NULL");
       

            db.ExecuteStoreCommand("alter table Fac_compra ADD Fk_centro int  NOT NULL DEFAULT(1)");
            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
	    FK_Fac_compra_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION");
            db.ExecuteStoreCommand("alter table Fac_compra ALTER COLUMN Fk_centro int  NOT NULL");
        }

        [DateTime("27/05/2013")]
        public void Actualizacion_2013_05_27_1()
        {
            string consulta;
            // Unlike the earlier tables, Tipos_movimientos declares its primary key inside CREATE
            // TABLE, so one statement creates both. Its shape mirrors Series_op: a four-character
            // key and a nullable bigint Ultimo_numero.
            consulta = "CREATE TABLE [dbo].[Tipos_movimientos](\r\n\t            [Codigo] [nvarchar](4) NOT NULL,\r\n\t            [Descripcion] [nvarchar](100) NULL,\r\n\t            [Ultimo_numero] [bigint] NULL,\r\n             CONSTRAINT [PK_Tipos_movimientos] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Codigo] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);
       }
    
    }

   
}

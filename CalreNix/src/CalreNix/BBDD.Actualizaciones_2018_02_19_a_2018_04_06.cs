/*
 * Applies a series of schema changes to a SQL Server database through the shared db object of the
 * BBDD partial class. Each public parameterless method carries a DateTime attribute with a date
 * string and sends its T-SQL straight to db.ExecuteStoreCommand, usually one statement per call;
 * several method bodies are empty and change nothing. Most changes add nullable columns, so
 * existing rows read NULL in them. A few add NOT NULL columns with defaults, rebuild foreign keys,
 * create a table or backfill values. Most statements have no existence checks, so a method that
 * adds a column fails if run a second time, and some methods rely on an earlier one: the foreign
 * key from Personas needs the Personas_tipos table created by the method before it.
 */
using System;
using BelteFen;

namespace CalreNix
{
    public partial class BBDD
    {
       
        //Actualización 19/02/2018 11:26:41

[DateTime("19/02/2018")]
        		public void Actualizacion_2018_02_19()
		{


        // Rebuilds the key of FT_articulos and every foreign key in this batch that points at it.
        // SQL Server will not alter a primary key column while that key or foreign keys
        // referencing it exist. So the script first drops all fifteen referencing constraints,
        // then retypes Codigo_FT and re-creates the key. Next it retypes each referencing column
        // to the same nvarchar(20), because a foreign key needs matching types, and adds each
        // constraint back under its old name. A stored value longer than 20 characters makes its
        // ALTER COLUMN fail.
        string Update = @"
            ALTER TABLE Escandallo_cabecera DROP CONSTRAINT FK_Escandallo_cabecera_FT_articulos
                    ALTER TABLE FT_articulos_identificadores DROP CONSTRAINT FK_Fk_articulos_identificadores_FT_articulos
                    ALTER TABLE Op DROP CONSTRAINT FK_Op_FT_articulos
                    ALTER TABLE FT_Articulo_mensaje DROP CONSTRAINT FK_FT_Articulo_mensaje_FT_Articulo
                    ALTER TABLE Lotes DROP CONSTRAINT FK_Lotes_FT_articulos
                    ALTER TABLE Inventario_linea DROP CONSTRAINT FK_Inventario_linea_FT_articulos
                    ALTER TABLE Contratos_venta_lineas DROP CONSTRAINT FK_Contratos_venta_lineas_FT_articulos
                    ALTER TABLE Pres_venta_lineas DROP CONSTRAINT FKPres_venta_lineas_FT_articulos
                    ALTER TABLE Ped_venta_lineas DROP CONSTRAINT FKPed_venta_lineas_FT_articulos
                    ALTER TABLE FT_articulo_foto_NP DROP CONSTRAINT FK_FT_articulo_foto_NP_FT_articulos
                    ALTER TABLE FT_articulo_canal DROP CONSTRAINT FK_FT_articulo_canal_FT_articulos
                    ALTER TABLE FT_articulo_foto DROP CONSTRAINT FK_FT_articulo_foto_FT_articulos
                    ALTER TABLE FT_articulo_custServ DROP CONSTRAINT FK_FT_articulo_custServ_FT_articulos
                    ALTER TABLE Hoja_carga_linea DROP CONSTRAINT FK_Hoja_carga_linea_FT_articulosLote
                    ALTER TABLE Hoja_carga_linea DROP CONSTRAINT FK_Hoja_carga_linea_FT_articulos;

                    ALTER TABLE FT_articulos DROP CONSTRAINT PK_FT_articulos
                    ALTER TABLE FT_articulos ALTER COLUMN Codigo_FT nvarchar(20) NOT NULL
                    ALTER TABLE dbo.FT_articulos ADD CONSTRAINT
                        PK_FT_articulos PRIMARY KEY CLUSTERED
                        (
                        Codigo_FT

                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                    ALTER TABLE Escandallo_cabecera ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Escandallo_cabecera ADD CONSTRAINT

                       FK_Escandallo_cabecera_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE FT_articulos_identificadores ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulos_identificadores ADD CONSTRAINT

                       FK_Fk_articulos_identificadores_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE Op ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Op ADD CONSTRAINT

                       FK_Op_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE FT_Articulo_mensaje ALTER COLUMN Fk_FT_articulo nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_Articulo_mensaje ADD CONSTRAINT

                       FK_FT_Articulo_mensaje_FT_Articulo FOREIGN KEY

                       (
                       Fk_FT_articulo

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE Lotes ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Lotes ADD CONSTRAINT

                       FK_Lotes_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE SET NULL;


                    ALTER TABLE Inventario_linea ALTER COLUMN Fk_FT_articulos nvarchar(20) NULL;
                    ALTER TABLE dbo.Inventario_linea ADD CONSTRAINT

                      FK_Inventario_linea_FT_articulos FOREIGN KEY

                      (
                      Fk_FT_articulos


                      ) REFERENCES dbo.FT_articulos

                      (
                      Codigo_FT

                      ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE Contratos_venta_lineas ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Contratos_venta_lineas ADD CONSTRAINT

                       FK_Contratos_venta_lineas_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE Pres_venta_lineas ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Pres_venta_lineas ADD CONSTRAINT

                       FKPres_venta_lineas_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE FT_articulo_foto_NP ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulo_foto_NP ADD CONSTRAINT

                       FK_FT_articulo_foto_NP_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE FT_articulo_canal ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulo_canal ADD CONSTRAINT

                       FK_FT_articulo_canal_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE FT_articulo_foto ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulo_foto ADD CONSTRAINT

                       FK_FT_articulo_foto_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE FT_articulo_custServ ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulo_custServ ADD CONSTRAINT

                       FK_FT_articulo_custServ_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE Hoja_carga_linea ALTER COLUMN Fk_ficha_tecnica_lote nvarchar(20) NULL;
                    ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT

                       FK_Hoja_carga_linea_FT_articulosLote FOREIGN KEY

                       (
                       Fk_ficha_tecnica_lote

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE SET NULL;


                    ALTER TABLE Ped_venta_lineas ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                       ALTER TABLE dbo.Ped_venta_lineas ADD CONSTRAINT

                      FKPed_venta_lineas_FT_articulos FOREIGN KEY

                      (
                      Fk_ficha_tecnica


                      ) REFERENCES dbo.FT_articulos

                      (
                      Codigo_FT

                      ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE Hoja_carga_linea ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT

                       FK_Hoja_carga_linea_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION

                        ";
                // Sends the whole script as one command. Afterwards, deleting an FT_articulos row
                // deletes its rows in Escandallo_cabecera, FT_Articulo_mensaje,
                // FT_articulo_foto_NP, FT_articulo_canal, FT_articulo_foto and
                // FT_articulo_custServ. It sets Lotes and Hoja_carga_linea.Fk_ficha_tecnica_lote
                // to NULL. The delete is refused while Op, Inventario_linea,
                // Contratos_venta_lineas, Pres_venta_lineas, Ped_venta_lineas,
                // FT_articulos_identificadores or Hoja_carga_linea.Fk_ficha_tecnica still point at
                // it. Hoja_carga_linea has two keys to FT_articulos, and only the lote one
                // cascades.
                db.ExecuteStoreCommand(Update);
           
     
			




		}
//Actualización 21/02/2018 11:32:55

[DateTime("21/02/2018")]
        		public void Actualizacion_2018_02_21()
		{


            // Adds the column as its own command first, because the constraint below refers to it,
            // so these two commands must stay in this order. Existing Articulos rows get NULL,
            // which the foreign key accepts.
            string Update = @"ALTER TABLE dbo.Articulos ADD Fk_unidad_c_neta_corregida smallint NULL";

            db.ExecuteStoreCommand(Update);




            // Succeeds only if Unidades.Codigo is a primary or unique key of type smallint, since
            // SQL Server requires the referenced key to have the same type as the referencing
            // column.
            Update = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
                        FK_Articulos_Unidades_neta_corregida FOREIGN KEY
                        (
                        Fk_unidad_c_neta_corregida

                        ) REFERENCES dbo.Unidades
                        (
                        Codigo

                        ) ON UPDATE  NO ACTION

                         ON DELETE  NO ACTION";

            // With NO ACTION on both sides, a Unidades row cannot be deleted or have its Codigo
            // changed while an Articulos row points at it through this column.
            db.ExecuteStoreCommand(Update);




		}
//Actualización 22/02/2018 13:17:18

[DateTime("22/02/2018")]
        		public void Actualizacion_2018_02_22()
		{


            // decimal(5,2) keeps three digits before the point and two after. So 12.5 is stored as
            // 12.50, 999.99 is the largest value, and 1000 overflows.
            string Update = @"ALTER TABLE dbo.Alb_liq_lin ADD Pc_correccion decimal(5,2) NULL";

            db.ExecuteStoreCommand(Update);




		}
//Actualización 23/02/2018 13:57:13

[DateTime("23/02/2018")]
        		public void Actualizacion_2018_02_23()
		{


            // Same name and type as the column the previous method added to Alb_liq_lin, with the
            // same 999.99 ceiling.
            string Update = @"ALTER TABLE dbo.Liquidaciones_lineas ADD Pc_correccion decimal(5,2) NULL";

            db.ExecuteStoreCommand(Update);







		}
//Actualización 24/02/2018 13:04:23

[DateTime("24/02/2018")]
        		public void Actualizacion_2018_02_24()
		{


            // The same column goes to two tables in two separate commands. If the first succeeds
            // and the second fails, the first column stays, and running the method again then
            // fails on it.
            string Update = @"ALTER TABLE dbo.Liquidaciones_lineas ADD Pc_correccion_importe decimal(5,2) NULL";

            db.ExecuteStoreCommand(Update);



            Update = @"ALTER TABLE dbo.Alb_liq_lin ADD Pc_correccion_importe decimal(5,2) NULL";

            db.ExecuteStoreCommand(Update);






		}
//Actualización 25/02/2018 22:16:15

[DateTime("25/02/2018")]
        		public void Actualizacion_2018_02_25()
		{


            // One ALTER TABLE adds all four columns. decimal(15,6) keeps nine digits before the
            // point and six after, so 0.123456 and 123456789.5 both fit.
            string Update = @"ALTER TABLE dbo.Articulos ADD Precio_autoconsumo_1 decimal(15,6) NULL
                            ,Precio_autoconsumo_excedido_1 decimal(15,6) NULL
                            ,Precio_autoconsumo_2 decimal(15,6) NULL
                            ,Precio_autoconsumo_excedido_2 decimal(15, 6) NULL";

            db.ExecuteStoreCommand(Update);




		}
//Actualización 26/02/2018 9:16:23

[DateTime("26/02/2018")]
        		public void Actualizacion_2018_02_26()
		{


            // A nullable BIT has three states: NULL on every existing row, and 0 or 1 once a value
            // is written.
            string Update = @"ALTER TABLE dbo.Facturas_venta_lineas ADD Autoconsumo0_excedido1 BIT NULL";

            db.ExecuteStoreCommand(Update);






		}
//Actualización 27/02/2018 19:51:37

[DateTime("27/02/2018")]
        		public void Actualizacion_2018_02_27()
		{


            // Existing Parametros rows read NULL here until something sets the flag.
            string Update = @"ALTER TABLE dbo.Parametros ADD Proponer_ficha_segun_centro BIT NULL";

            db.ExecuteStoreCommand(Update);






		}
//Actualización 28/02/2018 12:12:02

[DateTime("28/02/2018")]
        		public void Actualizacion_2018_02_28()
		{








		}
//Actualización 01/03/2018 16:19:57

[DateTime("01/03/2018")]
        		public void Actualizacion_2018_03_01()
		{








		}
//Actualización 02/03/2018 11:42:09

[DateTime("02/03/2018")]
        		public void Actualizacion_2018_03_02()
		{


            // tinyint accepts 0 through 255; rows already in PersonaS get NULL.
            string Update = @"ALTER TABLE dbo.PersonaS ADD Tarifa_autoconsumo tinyint NULL";

            db.ExecuteStoreCommand(Update);



            // Adds a 30-character text column and a datetime column in one statement. Rows already
            // in PAgos_cuenta keep NULL in both, since nothing here fills them.
            Update = @"ALTER TABLE dbo.PAgos_cuenta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Fecha_creacion datetime null";

            db.ExecuteStoreCommand(Update);





		}
//Actualización 03/03/2018 17:05:22

[DateTime("03/03/2018")]
        		public void Actualizacion_2018_03_03()
		{


            // Uses the same decimal(15,6) precision as the Precio_autoconsumo columns added to
            // Articulos earlier in this file.
            string Update = @"ALTER TABLE dbo.Precios_campañas_lineas ADD Precio_autoconsumo decimal(15,6) NULL";

            db.ExecuteStoreCommand(Update);







		}
//Actualización 04/03/2018 9:53:00

[DateTime("04/03/2018")]
        		public void Actualizacion_2018_03_04()
		{


            // Nullable datetime, so existing Alb_liq rows have no value until one is written.
            string Update = @"ALTER TABLE dbo.Alb_liq ADD Fecha_validacion_cooperativa datetime NULL";

            db.ExecuteStoreCommand(Update);








		}
//Actualización 05/03/2018 18:25:53

[DateTime("05/03/2018")]
        		public void Actualizacion_2018_03_05()
		{








		}
//Actualización 06/03/2018 8:29:41

[DateTime("06/03/2018")]
        		public void Actualizacion_2018_03_06()
		{








		}
//Actualización 07/03/2018 19:29:01

[DateTime("07/03/2018")]
        		public void Actualizacion_2018_03_07()
		{


            // The three commands in this method touch three tables and none refers to another's
            // columns, so their order among themselves does not matter. Each ADD fails, though, if
            // its column already exists.
            string Update = @"ALTER TABLE dbo.Formas_de_pago ADD Calculo_vales_sorteo BIT NULL";

            db.ExecuteStoreCommand(Update);


            // Five Parametros columns in one statement. decimal(15,2) allows up to 13 digits
            // before the point, and the int column holds up to 2,147,483,647.
            Update = @"ALTER TABLE dbo.Parametros ADD  Calculo_vales_cada decimal(15,2) NULL
                        ,Calculo_vales_ultimo_numero int null
                        ,Calculo_vales_descripcion nvarchar(100) NULL
                        ,Calculo_vales_en_tickets BIT NULL
                        ,Calculo_vales_copia_extra_ticket BIT NULL";

            db.ExecuteStoreCommand(Update);



            // Both int columns are added together and, like the rest, start as NULL on existing
            // rows.
            Update = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Vales_desde int NULL,Vales_hasta int NULL";
            db.ExecuteStoreCommand(Update);



		}
//Actualización 08/03/2018 10:48:22

[DateTime("08/03/2018")]
        		public void Actualizacion_2018_03_08()
		{


            // ALTER COLUMN redefines Descripcion as nvarchar(100) NULL. If any stored value is
            // longer than 100 characters, SQL Server refuses the change instead of truncating it.
            string Update = @"ALTER TABLE dbo.Asientos_cuentas_contables ALTER COLUMN Descripcion nvarchar(100) NULL";

            db.ExecuteStoreCommand(Update);







		}
//Actualización 09/03/2018 9:59:11

[DateTime("09/03/2018")]
        		public void Actualizacion_2018_03_09()
		{


            // Drops the three foreign keys of the Alb_liq_lin chain and re-creates them under the
            // same names, now cascading on update and on delete. The drops must come before the
            // adds because a constraint name cannot exist twice in the schema. Existing rows must
            // already satisfy each key, or its ADD fails. Since the names dropped and added are
            // the same, this batch can run again on a schema where it has already run.
            string Update = @"ALTER TABLE dbo.Alb_liq_lin	DROP CONSTRAINT FK_alb_liq_lin_Alb_liq;
            ALTER TABLE dbo.Alb_liq_lin_param	DROP CONSTRAINT FK_Alb_liq_lin_param_alb_liq_lin;
            ALTER TABLE dbo.Alb_liq_lin_part 	DROP CONSTRAINT FK_alb_liq_lin_part_alb_liq_lin;
            ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT
	            FK_alb_liq_lin_Alb_liq FOREIGN KEY
	            (
	            Serie,
	            Numero
	            ) REFERENCES dbo.Alb_liq
	            (
	            Serie,
	            Numero
	            ) ON UPDATE  CASCADE 
	             ON DELETE  CASCADE ;
            ALTER TABLE dbo.Alb_liq_lin_param ADD CONSTRAINT
	            FK_Alb_liq_lin_param_alb_liq_lin FOREIGN KEY
	            (
	            Serie,
	            Numero,
	            Linea
	            ) REFERENCES dbo.Alb_liq_lin
	            (
	            Serie,
	            Numero,
	            Linea
	            ) ON UPDATE  CASCADE 
	             ON DELETE  CASCADE ;
	
            ALTER TABLE dbo.Alb_liq_lin_part ADD CONSTRAINT
	            FK_alb_liq_lin_part_alb_liq_lin FOREIGN KEY
	            (
	            Serie,
	            Numero,
	            Linea
	            ) REFERENCES dbo.Alb_liq_lin
	            (
	            Serie,
	            Numero,
	            Linea
	            ) ON UPDATE  CASCADE 
	             ON DELETE  CASCADE 
	            ";

            // Once this runs, changing Alb_liq (Serie A, Numero 5) to Numero 6 moves its
            // Alb_liq_lin rows from A/5 to A/6. That change in turn moves the matching
            // Alb_liq_lin_param and Alb_liq_lin_part rows. Deleting the header removes all three
            // levels.
            db.ExecuteStoreCommand(Update);







		}
//Actualización 10/03/2018 15:55:11

[DateTime("10/03/2018")]
        		public void Actualizacion_2018_03_10()
		{








		}
//Actualización 11/03/2018 8:46:33

[DateTime("11/03/2018")]
        		public void Actualizacion_2018_03_11()
		{








		}
//Actualización 12/03/2018 13:59:09

[DateTime("12/03/2018")]
        		public void Actualizacion_2018_03_12()
		{


            // decimal(15,2) stores fractional counts such as 2.50, not only whole numbers.
            string Update = @"ALTER TABLE dbo.Op_cierres ADD Numero_personas decimal(15,2) NULL";

            db.ExecuteStoreCommand(Update);







		}
//Actualización 13/03/2018 15:51:19

[DateTime("13/03/2018")]
        		public void Actualizacion_2018_03_13()
		{








		}
//Actualización 14/03/2018 20:26:39

[DateTime("14/03/2018")]
        		public void Actualizacion_2018_03_14()
		{


            // The SQL goes straight to the call without a local variable. Both columns are added
            // in one statement and start as NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
	                                Telefono_ticket nvarchar(20) NULL,
	                                Otros nvarchar(50) NULL");

            // A separate statement on Parametros that does not depend on the columns added just
            // above.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Nombre_bd_agrobanc nvarchar(20) NULL");







		}
//Actualización 15/03/2018 11:56:49

[DateTime("15/03/2018")]
        		public void Actualizacion_2018_03_15()
		{








		}
//Actualización 16/03/2018 14:10:18

[DateTime("16/03/2018")]
        		public void Actualizacion_2018_03_16()
		{


            // The flag column must exist before the UPDATE below can set it, so this command runs
            // first.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Permitir_borrar_componentes_en_cierre BIT NULL");


            // The UPDATE runs only when some Parametros row has that Descripcion. It has no WHERE,
            // so it then sets the flag to 1 on every Parametros row: with two rows and one
            // matching, both end with 1. Otherwise all rows keep NULL. Wrapping the UPDATE in
            // sp_executesql means its text is compiled only when the IF branch runs.
            db.ExecuteStoreCommand(@"IF EXISTS (SELECT * FROM Parametros WHERE Descripcion='PAÑO FRUITS')
							EXEC dbo.sp_executesql @statement = N'UPDATE Parametros set Permitir_borrar_componentes_en_cierre=1' ");







		}
//Actualización 17/03/2018 21:18:24

[DateTime("17/03/2018")]
        		public void Actualizacion_2018_03_17()
		{


            // Two independent columns on two tables, each added in its own command.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos_kits ADD Precio decimal(15,6) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Precio_kit_es_desglose_fijo BIT NULL");






		}
//Actualización 18/03/2018 9:55:39

[DateTime("18/03/2018")]
        		public void Actualizacion_2018_03_18()
		{


            // All three columns are nullable, so existing Parametros rows hold NULL. Those NULLs
            // pass the foreign keys added next, because foreign keys skip NULL values.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Fk_user_incidencia_mailing int NULL,
	                                Fk_tipo_incidencia_mailing nvarchar(4) NULL,
	                                Fk_proyecto_mailing nvarchar(20) NULL");

            // This and the next two constraints succeed only if each referenced Codigo has the
            // same type as its column: int for Users, nvarchar(4) for Tipo_incidencia and
            // nvarchar(20) for Proyecto.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Users FOREIGN KEY
	                                (
	                                Fk_user_incidencia_mailing
	                                ) REFERENCES dbo.Users
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // With NO ACTION, a Tipo_incidencia row named in Parametros cannot be deleted or have
            // its Codigo changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Tipo_incidencia1 FOREIGN KEY
	                                (
	                                Fk_tipo_incidencia_mailing
	                                ) REFERENCES dbo.Tipo_incidencia
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Proyecto1 FOREIGN KEY
	                                (
	                                Fk_proyecto_mailing
	                                ) REFERENCES dbo.Proyecto
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");






		}
//Actualización 19/03/2018 9:58:26

[DateTime("19/03/2018")]
        		public void Actualizacion_2018_03_19()
		{


            // Copies the original quantities into the corrected ones only where the corrected
            // value is NULL. Rows already corrected keep their value, and a second run changes
            // nothing. Example: Cantidad_bruta 120 with a NULL corrected value becomes 120, while
            // a corrected 115 stays 115.
            db.ExecuteStoreCommand(@"update Alb_liq_lin_part set Cantidad_bruta_corregida=Cantidad_bruta where Cantidad_bruta_corregida IS NULL;
                                    update Alb_liq_lin_part set Cantidad_neta_corregida=Cantidad_neta where Cantidad_neta_corregida IS NULL");






		}
//Actualización 20/03/2018 19:24:07

[DateTime("20/03/2018")]
        		public void Actualizacion_2018_03_20()
		{








		}
//Actualización 21/03/2018 18:52:58

[DateTime("21/03/2018")]
        		public void Actualizacion_2018_03_21()
		{








		}
//Actualización 22/03/2018 19:06:55

[DateTime("22/03/2018")]
        		public void Actualizacion_2018_03_22()
		{


            // NOT NULL with DEFAULT(0) makes SQL Server write 0 into every existing Parametros
            // row. The default constraint is unnamed here, so SQL Server generates a name for it,
            // and any later DROP has to look that name up.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Rend_aceite_0_kilos_1_litros tinyint NOT NULL DEFAULT(0)");







		}
//Actualización 23/03/2018 9:50:11

[DateTime("23/03/2018")]
        		public void Actualizacion_2018_03_23()
		{








		}
//Actualización 24/03/2018 10:16:50

[DateTime("24/03/2018")]
        		public void Actualizacion_2018_03_24()
		{


            // Existing rows end with Password_control and the two control flags as NULL, and both
            // Validar columns as 1 from their defaults. As above, the two default constraints get
            // generated names.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Password_control nvarchar(20) NULL
                                    ,Control_borrar_op_cierre_password BIT NULL
                                    ,Control_borrar_op_lanzamiento_password BIT NULL
                                    ,Validar_reservas BIT NOT NULL DEFAULT(1)
                                    ,Validar_estoc_futuro BIT NOT NULL DEFAULT(1)
");







		}
//Actualización 25/03/2018 18:36:50

[DateTime("25/03/2018")]
        		public void Actualizacion_2018_03_25()
		{








		} 
//Actualización 26/03/2018 22:12:43

[DateTime("26/03/2018")]
        		public void Actualizacion_2018_03_26()
		{


            // Six nvarchar(100) columns in one statement, each NULL on existing rows.
            string Update = @"ALTER TABLE dbo.Parametros ADD
            rpt_liquidacion_bodega nvarchar(100) NULL,
            rpt_liquidacion_almazara nvarchar(100) NULL,
            rpt_liquidacion_fruta_seca nvarchar(100) NULL,
            rpt_liquidacion_fruta_dulce nvarchar(100) NULL,
            rpt_liquidacion_cereales nvarchar(100) NULL,
            rpt_liquidacion_huerta nvarchar(100) NULL
            ";

            db.ExecuteStoreCommand(Update);







		}
//Actualización 27/03/2018 18:27:36

[DateTime("27/03/2018")]
        		public void Actualizacion_2018_03_27()
		{








		}
//Actualización 28/03/2018 14:42:15

[DateTime("28/03/2018")]
        		public void Actualizacion_2018_03_28()
		{


            // Nullable BIT, so rows already in Parametros read NULL rather than 0.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Generacion_FT_guardar_art BIT NULL");







		}
//Actualización 29/03/2018 20:22:26

[DateTime("29/03/2018")]
        		public void Actualizacion_2018_03_29()
		{


            // Nullable BIT on Op; existing Op rows read NULL, neither 0 nor 1.
            db.ExecuteStoreCommand(@"ALTER TABLE Op ADD Pdte_supervision BIT NULL");







		}
//Actualización 30/03/2018 18:48:35

[DateTime("30/03/2018")]
        		public void Actualizacion_2018_03_30()
		{


            // nvarchar(25) holds up to 25 characters; longer values are rejected on write.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Codigo_persona_directorio nvarchar(25) NULL");

            // Two tinyint columns on Personas in one statement, each 0 to 255 or NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Valoracion tinyint NULL, Interes tinyint NULL");






		}
//Actualización 01/04/2018 21:29:28

[DateTime("01/04/2018")]
        		public void Actualizacion_2018_04_01()
		{


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Necesidades_simulacion_tipo_ficha tinyint NULL");







		}
//Actualización 02/04/2018 9:07:49

[DateTime("02/04/2018")]
        		public void Actualizacion_2018_04_02()
		{








		}
//Actualización 03/04/2018 7:20:02

[DateTime("03/04/2018")]
        		public void Actualizacion_2018_04_03()
		{


            // Three nullable columns; none of them gets a foreign key in this method.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	            App_proyecto nvarchar(20) NULL,
	            App_tipo_incidencia nvarchar(4) NULL,
	            App_codigo_reparto smallint NULL");







		}
//Actualización 04/04/2018 12:00:16

[DateTime("04/04/2018")]
        		public void Actualizacion_2018_04_04()
		{


            // Codigo is declared NOT NULL because the primary key added next requires it. The
            // command fails if Personas_tipos already exists.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Personas_tipos
	                                (
	                                Codigo int NOT NULL,
	                                Descripcion nvarchar(150) NULL
	                                )");

            // Adds the clustered primary key as its own command once the table exists. The foreign
            // key from Personas in the next method needs this key in place.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_tipos ADD CONSTRAINT
	                                PK_Personas_tipos PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo
	                                )");







		}
//Actualización 05/04/2018 10:18:14

[DateTime("05/04/2018")]
        		public void Actualizacion_2018_04_05()
		{


            // Relies on the previous method: the constraint below references Personas_tipos and
            // its key, so that method must already have run. The column is nullable, so existing
            // Personas rows hold NULL and satisfy the key even while Personas_tipos is empty.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fk_tipo_persona int NULL");

            // The int type matches Personas_tipos.Codigo, as a foreign key requires. With NO
            // ACTION, a Personas_tipos row in use cannot be deleted or have its Codigo changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Personas_tipos FOREIGN KEY
	                                (
	                                Fk_tipo_persona
	                                ) REFERENCES dbo.Personas_tipos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");





		}

        //Actualización 06/04/2018 19:24:04

[DateTime("06/04/2018")]
        		public void Actualizacion_2018_04_06()
		{


            // Nullable BIT on Alb_venta; existing rows read NULL until a value is written.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Remesado_bbva BIT NULL");





		}

    }
}

/*
 * Holds a run of one-day schema update steps for BBDD, one public method per day, each tagged with
 * a DateTime attribute whose day/month/year text matches the year_month_day in the method name.
 * Each non-empty method passes fixed T-SQL text to db.ExecuteStoreCommand. Most steps add nullable
 * columns or foreign keys, one creates two tables, several rebuild constraints to change their
 * delete rule, and three UPDATE statements backfill data. Some steps depend on earlier ones, such
 * as the Regimen_ss backfill needing the column added the day before, so they have to run in date
 * order. No statement checks whether a column or constraint already exists, so each step expects a
 * schema without its changes, and a second run fails on the first duplicate column name.
 */
using System;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        //Actualizaciones de estructura manual del cliente    


        [DateTime("12/11/2017")]
        public void Actualizacion_2017_11_12()
        {
            // Adds the two book columns and ties them, as a composite key, to Fac_compra(Serie,
            // Numero). The constraint comes after the ADD because it names the new columns. With
            // NO ACTION, a Fac_compra row that an Activo points to can no longer be deleted or
            // have its Serie/Numero changed. Existing Activos rows get NULL in both columns, and
            // the foreign key does not check rows holding NULL, so creating it cannot fail on old
            // data.
            db.ExecuteStoreCommand(
              @"ALTER TABLE dbo.Activos ADD
                Fk_serie_libro nvarchar(4) NULL,Fk_numero_libro bigint NULL;
                ALTER TABLE dbo.Activos ADD CONSTRAINT
                FK_Activos_Fac_compra_SerieNumeroLibro FOREIGN KEY
                (
                Fk_serie_libro,
                Fk_numero_libro
                ) REFERENCES dbo.Fac_compra
                (
                Serie,
                Numero
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION;
                ");

            // Each of these three columns goes onto a different table in its own call, and starts
            // as NULL on every existing row.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Liquidaciones ADD Numero_autofactura_persona bigint NULL");

            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Personas ADD Ultimo_num_autofactura bigint NULL");

            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Fac_compra ADD Numero_autofactura_persona bigint NULL");

        }

        [DateTime("13/11/2017")]
        public void Actualizacion_2017_11_13()
        {
            // Both Parametros columns are added in one ALTER TABLE statement, so they are created
            // together or not at all.
            db.ExecuteStoreCommand(


                @"ALTER TABLE dbo.Parametros ADD
                Rpt_etiquetas_palet_interna nvarchar(100) NULL
                ,Num_etiquetas_x_palet tinyint NULL                
                ");
        }

        [DateTime("14/11/2017")]
        public void Actualizacion_2017_11_14()
        {
          
        }

        [DateTime("15/11/2017")]
        public void Actualizacion_2017_11_15()
        {
          
        }

        [DateTime("16/11/2017")]
        public void Actualizacion_2017_11_16()
        {
            // Adds a four-character serie column to Parametros and points it at
            // Series_hojas_carga(Serie). SQL Server only accepts the constraint if the referenced
            // Serie column has the same type and length. Every existing Parametros row gets NULL,
            // which passes the new check.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Parametros ADD
	         Serie_hojas_carga_web nvarchar(4) NULL;
            ALTER TABLE dbo.Parametros ADD CONSTRAINT
	            FK_Param_Serie_hojas_carga_web FOREIGN KEY
	            (
	            Serie_hojas_carga_web
	            ) REFERENCES dbo.Series_hojas_carga
	            (
	            Serie
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION "

                );
        }

      

        [DateTime("18/11/2017")]
        public void Actualizacion_2017_11_18()
        {
            // Drops and recreates the tax-to-invoice constraint under the same name, because a
            // foreign key's delete rule cannot be changed in place. The DROP must come first, or
            // the ADD would clash with the existing name. With ON DELETE CASCADE, deleting a
            // Fac_compra row now also deletes its Fac_compra_impuestos rows instead of being
            // refused.
            db.ExecuteStoreCommand(

            @"ALTER TABLE dbo.Fac_compra_impuestos
	                                DROP CONSTRAINT FK_Fac_compra_impuestos_Fac_compra;
                                ALTER TABLE dbo.Fac_compra_impuestos ADD CONSTRAINT
	                                FK_Fac_compra_impuestos_Fac_compra FOREIGN KEY
	                                (
	                                Serie,
	                                Numero
	                                ) REFERENCES dbo.Fac_compra
	                                (
	                                Serie,
	                                Numero
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  CASCADE "

                );

            // The same rebuild for line taxes: deleting a Fac_compra_lineas row, matched by Id to
            // fk_Id_linea, now also removes its Fac_compra_lineas_impuestos rows.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Fac_compra_lineas_impuestos
	                                    DROP CONSTRAINT FK_Fac_compra_lineas_impuestos_Fac_compra_lineas;
                                     ALTER TABLE dbo.Fac_compra_lineas_impuestos ADD CONSTRAINT
	                                FK_Fac_compra_lineas_impuestos_Fac_compra_lineas FOREIGN KEY
	                                (
	                                fk_Id_linea
	                                ) REFERENCES dbo.Fac_compra_lineas
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  CASCADE");
        }

        [DateTime("19/11/2017")]
        public void Actualizacion_2017_11_19()
        {
            // Adds only the column, with no foreign key as Serie_hojas_carga_web got, so the
            // database accepts any int here.
            db.ExecuteStoreCommand(

              @"ALTER TABLE dbo.Parametros ADD
	                    Centro_hojas_carga_web int NULL;"

              );
        }

        [DateTime("21/11/2017")]
        public void Actualizacion_2017_11_21()
        {
            // Backfills Importe_base_irpf according to Aplicacion_irpf, treating a NULL amount as
            // 0. With Importe_base 100 and Importe_iva 21, a row with Aplicacion_irpf=0 gets 121
            // and a row with Aplicacion_irpf=1 gets 100. Rows whose Aplicacion_irpf is NULL or any
            // other value are left unchanged. The two UPDATEs touch disjoint rows, so their order
            // does not matter.
            db.ExecuteStoreCommand(

                @"update Liquidaciones_ivas SET Importe_base_irpf=(ISNULL(Importe_base,0) + ISNULL(Importe_iva,0)) WHERE Aplicacion_irpf=0;
                                     update Liquidaciones_ivas SET Importe_base_irpf=ISNULL(Importe_base,0) WHERE Aplicacion_irpf=1"

                );
        }

        [DateTime("22/11/2017")]
        public void Actualizacion_2017_11_22()
        {
            // Facturas_simpl_ivas only gets the column here; no backfill like the
            // Liquidaciones_ivas one runs on it, so its existing rows stay NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_ivas ADD Importe_base_irpf decimal(15, 6) NULL");
           
        }

        [DateTime("23/11/2017")]
        public void Actualizacion_2017_11_23()
        {
            // The next step fills this column from Personas, so this step must run before
            // Actualizacion_2017_11_24.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Fac_compra ADD  Regimen_ss tinyint NULL"                
                );

        }

        [DateTime("24/11/2017")]
        public void Actualizacion_2017_11_24()
        {
            // Copies Regimen_ss_codigo from the invoice's Personas row into each Fac_compra row
            // that still has NULL, so values already set are never overwritten. A person with a
            // NULL code gives 0. Because of the INNER JOIN, an invoice whose codigo_persona
            // matches no Personas.codigo keeps NULL.
            db.ExecuteStoreCommand(

                @"update F
                                    SET F.Regimen_ss= ISNULL(P.Regimen_ss_codigo,0)
                                    FROM Fac_compra F INNER JOIN Personas P
                                    ON F.codigo_persona=P.codigo
                                    WHERE F.Regimen_ss IS NULL"

                );

        }

        [DateTime("25/11/2017")]
        public void Actualizacion_2017_11_25()
        {
            // Cargas_descargas rows can now point to an Almacenes Codigo. NO ACTION blocks
            // deleting an Almacenes row that any carga/descarga still references.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Cargas_descargas ADD Fk_almacen nvarchar(15) NULL;
                                        ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
	                                        FK_Cargas_descargas_Almacenes FOREIGN KEY
	                                        (
	                                        Fk_almacen
	                                        ) REFERENCES dbo.Almacenes
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  NO ACTION 
	                                            ON DELETE  NO ACTION "

                );

        }

        [DateTime("26/11/2017")]
        public void Actualizacion_2017_11_26()
        {
            // Extends Pagos_cuenta and Pagos_cuenta_lineas in one command. The header keeps
            // Importe_iva to six decimals and the lines to two, so a line value such as 10.126 is
            // stored as 10.13.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Pagos_cuenta ADD
	                                Aplicacion_irpf tinyint NULL,
	                                Valor_irpf decimal(5, 2) NULL,
	                                Importe_iva decimal(15, 6) NULL,
                                    Regimen_ss tinyint NULL
                                    ;
                                    ALTER TABLE dbo.Pagos_cuenta_lineas ADD
	                                Importe_iva decimal(15, 2) NULL"

                );

        }

        [DateTime("27/11/2017")]
        public void Actualizacion_2017_11_27()
        {
            // decimal(5,2) gives Pc_pago a range of -999.99 to 999.99; Num_pagos_dividir is a
            // smallint.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Pagos_cuenta ADD
	                                Pc_pago decimal(5,2) NULL,Num_pagos_dividir smallint NULL"

                );

        }
        [DateTime("28/11/2017")]
        public void Actualizacion_2017_11_28()
        {
            // Lines and header get Importe_base_irpf in two separate calls, each with the same
            // decimal(15,6) as on Facturas_simpl_ivas.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Pagos_cuenta_lineas ADD Importe_base_irpf decimal(15,6) NULL "

                );

            db.ExecuteStoreCommand(

            @"ALTER TABLE dbo.Pagos_cuenta ADD Importe_base_irpf decimal(15,6) NULL"
            );

        }

        [DateTime("29/11/2017")]
        public void Actualizacion_2017_11_29()
        {
            // time(7) stores only a time of day, to 100-nanosecond precision, with no date part.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Etiquetas_palets ADD  Hora_fab time(7) NULL"

                );
        }

        [DateTime("30/11/2017")]
        public void Actualizacion_2017_11_30()
        {
            // One variable is reassigned for each statement, and each statement runs before the
            // next assignment, so the ten single-column changes below run strictly in sequence.
            string sql = "";

            sql = "ALTER TABLE dbo.Parametros ADD rpt_marcas_palets_mod_1 nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);
           


            // The same nvarchar(200) Persona_contacto column goes onto nine header tables: five
            // _venta tables, including Pres_venta, and four _compra tables.
            sql = "ALTER TABLE dbo.Contratos_venta ADD Persona_contacto nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Pres_venta ADD Persona_contacto nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Ped_venta ADD Persona_contacto nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Alb_venta ADD Persona_contacto nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Facturas_venta ADD Persona_contacto nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Contratos_compra ADD Persona_contacto nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Ped_compra ADD Persona_contacto nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Alb_compra ADD Persona_contacto nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Fac_compra ADD Persona_contacto nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

        }

        [DateTime("01/12/2017")]
        public void Actualizacion_2017_12_01()
        {

            // Creates Plantillas_excel, keyed on Codigo, and Plantillas_excel_lineas, keyed on a
            // uniqueidentifier Id. The primary key on Plantillas_excel has to exist before the
            // line table's Fk_cabecera constraint can reference it. Updating or deleting a header
            // Codigo cascades to its lines. Fk_plantilla_conversion, an int, can only be linked if
            // Plantilla_conversion has an int Codigo key; NO ACTION then blocks deleting a
            // conversion still in use.
            string sql =

             @"CREATE TABLE dbo.Plantillas_excel
	                        (
	                        Codigo nvarchar(10) NOT NULL,
	                        Descripcion nvarchar(300) NULL,
	                        Primera_fila_datos smallint NULL,
	                        Num_filas_en_blanco smallint NULL
	                        )  ON [PRIMARY]
                        ;
                        ALTER TABLE dbo.Plantillas_excel ADD CONSTRAINT
	                        PK_Plantillas_excel PRIMARY KEY CLUSTERED 
	                        (
	                        Codigo
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                        ;
                        CREATE TABLE dbo.Plantillas_excel_lineas
	                        (
	                        Id uniqueidentifier NOT NULL,
	                        Fk_cabecera nvarchar(10) NOT NULL,
                            Descripcion nvarchar(100) NULL,
	                        Tipo_campo smallint NULL,
	                        Num_columna_excel smallint NULL,
	                        Letra_columna_excel nvarchar(2) NULL,
	                        Fk_plantilla_conversion int NULL
	                        )  ON [PRIMARY]
                            ;
                             ALTER TABLE dbo.Plantillas_excel_lineas ADD CONSTRAINT
	                        PK_Plantillas_excel_lineas PRIMARY KEY CLUSTERED 
	                        (
	                        Id
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ;
                        ALTER TABLE dbo.Plantillas_excel_lineas ADD CONSTRAINT
	                        FK_Plantillas_excel_lineas_Plantillas_excel FOREIGN KEY
	                        (
	                        Fk_cabecera
	                        ) REFERENCES dbo.Plantillas_excel
	                        (
	                        Codigo
	                        ) ON UPDATE  CASCADE 
	                         ON DELETE  CASCADE 
	

                        ;
                        ALTER TABLE dbo.Plantillas_excel_lineas ADD CONSTRAINT
	                        FK_Plantillas_excel_lineas_Plantilla_conversion FOREIGN KEY
	                        (
	                        Fk_plantilla_conversion
	                        ) REFERENCES dbo.Plantilla_conversion
	                        (
	                        Codigo
	                        ) ON UPDATE  NO ACTION 
	                         ON DELETE  NO ACTION 
                        ";

            db.ExecuteStoreCommand(sql);

        }

        [DateTime("02/12/2017")]
        public void Actualizacion_2017_12_02()
        {
            // Depends on the previous step having created Plantillas_excel_lineas. With no dbo
            // prefix, the name resolves through the connection user's default schema.
            string sql =

            @"ALTER TABLE Plantillas_excel_lineas ADD Valor_por_defecto nvarchar(100) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("03/12/2017")]
        public void Actualizacion_2017_12_03()
        {
            // Adds a nullable BIT, so existing Personas_grupos rows hold NULL, not 0, until it is
            // set.
            string sql =

            @"ALTER TABLE Personas_grupos ADD Resumen_tpv BIT NULL";
            
            db.ExecuteStoreCommand(sql);

        }

        [DateTime("04/12/2017")]
        public void Actualizacion_2017_12_04()
        {
          
        }

        [DateTime("05/12/2017")]
        public void Actualizacion_2017_12_05()
        {
            // Adds the IRPF account column and links it to Asientos_cuentas_contables(Codigo) in
            // one command. The nvarchar(12) width has to equal the width of the referenced Codigo
            // for the constraint to be accepted.
            string sql =

            @"ALTER TABLE dbo.Parametros ADD
                            Fk_cc_irpf nvarchar(12) NULL;
                        ALTER TABLE dbo.Parametros ADD CONSTRAINT
                            FK_Parametros_Asientos_cuentas_contables_irpf FOREIGN KEY
                            (
                            Fk_cc_irpf

                            ) REFERENCES dbo.Asientos_cuentas_contables
                            (
                            Codigo

                            ) ON UPDATE  NO ACTION

                             ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("06/12/2017")]
        public void Actualizacion_2017_12_06()
        {
            // Adds a single nullable report column to Parametros, like the other rpt_ columns
            // added in this file.
            string sql =

           @"ALTER TABLE dbo.Parametros ADD
	        rpt_etiquetas_estanteria nvarchar(100) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("07/12/2017")]
        public void Actualizacion_2017_12_07()
        {
          
        }


        [DateTime("08/12/2017")]
        public void Actualizacion_2017_12_08()
        {
            // Alb_compra_lineas here and Fac_compra_lineas below get the same Cantidad2/Precio2
            // pair with matching decimal(15,6) precision, in two separate calls.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Alb_compra_lineas ADD
	                                Cantidad2 decimal(15, 6) NULL,
	                                Precio2 decimal(15, 6) NULL"
                );

            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Fac_compra_lineas ADD
	                                Cantidad2 decimal(15, 6) NULL,
	                                Precio2 decimal(15, 6) NULL"
                );
        }

        [DateTime("09/12/2017")]
        public void Actualizacion_2017_12_09()
        {
            // Drops both constraints on Sepa_cabecera before recreating them under their old names
            // with new rules. A Sepa_archivo_csb row now follows its header on update and is
            // deleted with it. A cartera_vencimientos row survives a header delete with
            // Fk_sepa_cabecera set to NULL, which requires that column to be nullable. A header
            // Codigo that any vencimiento still references cannot be changed.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.cartera_vencimientos DROP CONSTRAINT FK_cartera_vencimientos_Sepa_cabecera;
				  ALTER TABLE dbo.Sepa_archivo_csb DROP CONSTRAINT FK_Sepa_archivo_csb_Sepa_cabecera;
				  ALTER TABLE dbo.Sepa_archivo_csb ADD CONSTRAINT
					FK_Sepa_archivo_csb_Sepa_cabecera FOREIGN KEY (Fk_sepa_cabecera) REFERENCES dbo.Sepa_cabecera
					(
						Codigo
					) ON UPDATE CASCADE ON DELETE CASCADE;
					
				  ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
					FK_cartera_vencimientos_Sepa_cabecera FOREIGN KEY (Fk_sepa_cabecera) REFERENCES dbo.Sepa_cabecera
					(
						Codigo
					) ON UPDATE NO ACTION ON DELETE SET NULL"
            );
        }

        [DateTime("10/12/2017")]
        public void Actualizacion_2017_12_10()
        {
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Cargas_descargas ADD Usuario_modificacion nvarchar(15) NULL");


        }

        [DateTime("11/12/2017")]
        public void Actualizacion_2017_12_11()
        {
          
        }

        [DateTime("12/12/2017")]
        public void Actualizacion_2017_12_12()
        {
            string sql =

           @"ALTER TABLE dbo.Parametros ADD
	        rpt_pago_cuenta nvarchar(100) NULL,
            rpt_liquidacion nvarchar(100) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("13/12/2017")]
        public void Actualizacion_2017_12_13()
        {
            // Three independent columns go in three calls: a closing date on Parametros, and the
            // same nvarchar(15) Cae on Series_facturas_venta and on Centros.
            string sql =

            @"alter table Parametros ADD                 
                Fecha_cierre_inmovilizado Datetime NULL";



            db.ExecuteStoreCommand(sql);

            sql =

            @"alter table Series_facturas_venta ADD                 
                Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);
            
            sql =

            @"alter table Centros ADD                 
                Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("14/12/2017")]
        public void Actualizacion_2017_12_14()
        {
            // The column and its foreign key are created in two calls, so the constraint command
            // sees the column already in place. Every existing Ped_compra row holds NULL in it, so
            // the new constraint passes its check at once.
            db.ExecuteStoreCommand(

                 @"ALTER TABLE dbo.Ped_compra ADD Fk_prepedido uniqueidentifier NULL"

                 );

            // Links a Ped_compra to a Ped_compra_previo by Id. NO ACTION refuses to delete a
            // Ped_compra_previo row that any Ped_compra still references.
            db.ExecuteStoreCommand(

                 @"ALTER TABLE dbo.Ped_compra ADD CONSTRAINT
	                FK_Ped_compra_Ped_compra_previo FOREIGN KEY
	                (
	                Fk_prepedido
	                ) REFERENCES dbo.Ped_compra_previo
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION "

                 );

        }

        [DateTime("15/12/2017")]
        public void Actualizacion_2017_12_15()
        {
            // Lotes can now name a supplier through Personas(Codigo). A Personas row referenced by
            // any Lotes row cannot be deleted or have its Codigo changed.
            db.ExecuteStoreCommand(

                @"ALTER TABLE dbo.Lotes ADD
	                                Fk_proveedor nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Lotes ADD CONSTRAINT
	                                FK_Lotes_Proveedor FOREIGN KEY
	                                (
	                                Fk_proveedor
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION"

                );

        }

        [DateTime("16/12/2017")]
        public void Actualizacion_2017_12_16()
        {
          
        }

        [DateTime("17/12/2017")]
        public void Actualizacion_2017_12_17()
        {
            // Rebuilds the constraint under the same name with ON DELETE CASCADE, so deleting a
            // Ped_compra_previo row also removes its Ped_compra_previo_lineas rows. Combined with
            // the NO ACTION link from Ped_compra, that delete is still refused while any
            // Ped_compra points to the header.
            db.ExecuteStoreCommand(

               @"ALTER TABLE dbo.Ped_compra_previo_lineas
                     DROP CONSTRAINT FK_Ped_compra_previo_lineas_Ped_compra_previo;
                     ALTER TABLE dbo.Ped_compra_previo_lineas ADD CONSTRAINT
                     FK_Ped_compra_previo_lineas_Ped_compra_previo FOREIGN KEY
                     (
                     Fk_ped_compra_previo
                     ) REFERENCES dbo.Ped_compra_previo
                     (
                     Id
                     ) ON UPDATE  NO ACTION
                      ON DELETE  CASCADE"

               );
        }

        [DateTime("18/12/2017")]
        public void Actualizacion_2017_12_18()
        {
            // Three unrelated nullable columns go onto Personas_direcciones, Personas and
            // Fac_compra in separate calls; none is filled, so every existing row holds NULL.
            db.ExecuteStoreCommand(

               @"ALTER TABLE dbo.Personas_direcciones
                     ADD Dir_postal_facturas BIT NULL"

               );
            db.ExecuteStoreCommand(

              @"ALTER TABLE dbo.Personas
                     ADD Tipo_facturacion_compras Tinyint NULL,Tipo_facturacion_compras_desc nvarchar(100) NULL"

              );
            db.ExecuteStoreCommand(

             @"ALTER TABLE dbo.Fac_compra
                     ADD Fecha_modificacion DATETIME NULL"

             );

        }

        [DateTime("19/12/2017")]
        public void Actualizacion_2017_12_19()
        {
          
        }

        [DateTime("20/12/2017")]
        public void Actualizacion_2017_12_20()
        {
          
        }

        [DateTime("21/12/2017")]
        public void Actualizacion_2017_12_21()
        {
            // Adds a nullable nvarchar(200) column to Alb_liq_lin_param and fills no data.
            string sql =

           @"ALTER TABLE dbo.Alb_liq_lin_param ADD Valor_old nvarchar(200) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("22/12/2017")]
        public void Actualizacion_2017_12_22()
        {
			// Set before either statement runs, so it stays true even if one of the ALTERs below
			// throws.
			NoEjecutarScriptCamposFijos = true;
			string sql =
                @"ALTER TABLE dbo.Articulos_tipos ADD Tipos_op_permitidos nvarchar(50) NULL";
            db.ExecuteStoreCommand(sql);

			// The column name contains ñ inside the command text; SQL Server accepts Unicode
			// letters in regular identifiers, so the name needs no brackets.
			sql =
				@"ALTER TABLE dbo.Parametros ADD Control_añada_obligatoria BIT NULL";
			db.ExecuteStoreCommand(sql);
		}
    }
}

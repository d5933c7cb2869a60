/*
 * Applies a sequence of SQL Server schema and data changes, one public parameterless method per
 * step, each sending raw T-SQL through db.ExecuteStoreCommand and marked with a DateTime attribute
 * whose string matches the suffix of its name. Steps build on one another: the proposal table
 * Fincas_propuesta_modificacion is created by one step and widened by many later ones, and the Tpv
 * flag on Alb_venta is added before another step fills it in, so the steps must run in name order.
 * Apart from the view check in one data step, no statement tests whether its object already
 * exists, so running a step a second time fails with a duplicate column or constraint error. Where
 * a step makes several ExecuteStoreCommand calls, each is a separate command, so a failure in a
 * later call leaves the earlier changes applied. Some step bodies are empty and change nothing.
 */
using System;
using System.Data.Entity;
using System.Linq;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Empty step: calling it sends nothing to the database.
        /// </summary>
        [DateTime("12/08/2017")]
        public void Actualizacion_2017_08_12()
        {

        }

        [DateTime("13/08/2017")]
        public void Actualizacion_2017_08_13()
        {
            // Builds the proposal table in which most data columns come in pairs, the _old column
            // holding the value before the proposed change and the plain column the proposed
            // value. Id is a uniqueidentifier with no default, so every insert must supply it. The
            // decimal(15, 4) surfaces allow 11 digits before the point, so the largest is
            // 99999999999.9999. NIF starts at nvarchar(10) while NIF_old is nvarchar(20); a later
            // step widens NIF to match. The table creation and the primary key are two statements
            // in one batch, separated by semicolons rather than GO, because GO is only understood
            // by client tools.
            string sql = @"CREATE TABLE dbo.Fincas_propuesta_modificacion
	            (
	            Id uniqueidentifier NOT NULL,
	            Fk_finca int NULL,
	            Sup_catastro_old decimal(15, 4) NULL,
	            Sup_catastro decimal(15, 4) NULL,
	            Sup_secano_old decimal(15, 4) NULL,
	            Sup_secano decimal(15, 4) NULL,
	            Sup_regadio_old decimal(15, 4) NULL,
	            Sup_regadio decimal(15, 4) NULL,
	            Paraje_old nvarchar(100) NULL,
	            Paraje nvarchar(100) NULL,
	            Poligono_old nvarchar(10) NULL,
	            Poligono nvarchar(10) NULL,
	            Parcela_old nvarchar(10) NULL,
	            Parcela nvarchar(10) NULL,
	            Sigpac_old nvarchar(30) NULL,
	            Sigpac nvarchar(30) NULL,
	            Codigo_municipio_old uniqueidentifier NULL,
	            Codigo_municipio uniqueidentifier NULL,
	            NIF_old nvarchar(20) NULL,
	            NIF nvarchar(10) NULL,
	            Nombre_persona nvarchar(150) NULL,
	            Tipo_modif nchar(10) NULL,
	            Fecha datetime NULL,
	            Fecha_resolucion datetime NULL,
	            Aceptada bit NULL,
	            Campaña int NULL
	            )  ON [PRIMARY]
            ;
            ALTER TABLE dbo.Fincas_propuesta_modificacion ADD CONSTRAINT
	            PK_Fincas_propuesta_modificacion PRIMARY KEY CLUSTERED 
	            (
	            Id
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

            ;";

            // The table must exist before the later steps that add columns to it or alter its NIF
            // column; if this call fails, all of those steps fail too.
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Empty step: calling it sends nothing to the database.
        /// </summary>
        [DateTime("14/08/2017")]
        public void Actualizacion_2017_08_14()
        {

        }

        [DateTime("15/08/2017")]
        public void Actualizacion_2017_08_15()
        {
            // The five ALTERs are separate calls, so if one table already has its column, the
            // calls before it stay applied and the ones after it are not run. Every new column is
            // nullable, so existing rows get NULL and no default is needed.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Registro_oficial_materia_vegetal nvarchar(20) NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Empresas ADD Registro_oficial_materia_vegetal nvarchar(20) NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta ADD Iva_criterio_caja bit NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD Iva_criterio_caja bit NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Iva_criterio_caja bit NULL");
        }

        [DateTime("16/08/2017")]
        public void Actualizacion_2017_08_16()
        {
            // Adds a nullable nvarchar(15) column to Op with no foreign key, so its values are not
            // checked against any article table.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD Codigo_articulo_tipo_palet nvarchar(15) NULL");
        }

        [DateTime("17/08/2017")]
        public void Actualizacion_2017_08_17()
        {
            // Adds to Parametros the same Iva_criterio_caja flag that an earlier step put on
            // invoices and Personas.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Iva_criterio_caja bit NULL");
        }

        [DateTime("18/08/2017")]
        public void Actualizacion_2017_08_18()
        {
            // Op and Previsiones get a Campo_filtro column of the same type and length, one call
            // each.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD Campo_filtro nvarchar(20) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Previsiones ADD Campo_filtro nvarchar(20) NULL");
        }

        [DateTime("19/08/2017")]
        public void Actualizacion_2017_08_19()
        {
            // Adds three more columns to the proposal table; Nombre_persona_old pairs with the
            // Nombre_persona column created with the table, and the observations hold up to 500
            // characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Nueva_persona bit NULL,
	                                Nombre_persona_old nvarchar(150) NULL,
	                                Observaciones nvarchar(500) NULL");
        }

        [DateTime("20/08/2017")]
        public void Actualizacion_2017_08_20()
        {
            // Adding the foreign key checks the existing rows by default, so the statement fails
            // if any line holds an Fk_articulo that is not a Codigo in Articulos. With NO ACTION,
            // an article used by a line can be neither deleted nor have its Codigo changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_previo_lineas ADD CONSTRAINT
	                                FK_Alb_compra_previo_lineas_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
    }

        [DateTime("21/08/2017")]
        public void Actualizacion_2017_08_21()
        {
            // The column must be added in its own call before the constraint in the next call can
            // reference it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD
	                                Fk_alb_compra_previo uniqueidentifier NULL");
            // Links each purchase delivery note to an optional previous one; NO ACTION blocks
            // deleting a previous note that a delivery note still references.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                                FK_Alb_compra_Alb_compra_previo FOREIGN KEY
	                                (
	                                Fk_alb_compra_previo
	                                ) REFERENCES dbo.Alb_compra_previo
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ");
        }

        [DateTime("22/08/2017")]
        public void Actualizacion_2017_08_22()
        {

            // Drops and re-creates the same named constraint, the drop coming first because two
            // constraints cannot share a name. The new one cascades deletes, so removing an
            // Alb_compra_previo row also removes its lines, while updates of its Id are still
            // blocked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_previo_lineas
	                                DROP CONSTRAINT FK_Alb_compra_previo_lineas_Alb_compra_previo;
                                ALTER TABLE dbo.Alb_compra_previo_lineas ADD CONSTRAINT
	                                FK_Alb_compra_previo_lineas_Alb_compra_previo FOREIGN KEY
	                                (
	                                Fk_alb_compra_previo
	                                ) REFERENCES dbo.Alb_compra_previo
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  CASCADE ");        }

        [DateTime("23/08/2017")]
        public void Actualizacion_2017_08_23()
        {
            // Adds the total surface pair with the same decimal(15, 4) precision as the other
            // surface pairs.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Sup_total_old decimal(15, 4) NULL,
	                                Sup_total decimal(15, 4) NULL");
        }
        [DateTime("24/08/2017")]
        public void Actualizacion_2017_08_24()
        {
            // Fk_entidad is a plain nvarchar(15) column with no foreign key, so its values are not
            // validated.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas_propuesta_modificacion ADD Fk_entidad nvarchar(15) NULL");
        }
        [DateTime("25/08/2017")]
        public void Actualizacion_2017_08_25()
        {
            // Widens NIF from nvarchar(10) to nvarchar(20), the length of NIF_old; widening never
            // truncates stored values. The table name has no schema prefix, so SQL Server resolves
            // it through the connection's default schema.
            db.ExecuteStoreCommand("ALTER TABLE Fincas_propuesta_modificacion ALTER COLUMN  NIF nvarchar(20)");
        }

        /// <summary>
        /// Empty step: calling it sends nothing to the database.
        /// </summary>
        [DateTime("26/08/2017")]
        public void Actualizacion_2017_08_26()
        {
        }

        [DateTime("27/08/2017")]
        public void Actualizacion_2017_08_27()
        {
            // Also unqualified, so Almacenes is looked up in the connection's default schema.
            db.ExecuteStoreCommand("ALTER TABLE Almacenes ADD Tipo_almacen_analitico nvarchar(20) NULL");
        }
        [DateTime("28/08/2017")]
        public void Actualizacion_2017_08_28()
        {
            // Removes Sexo_desc from Personas together with its data; SQL Server refuses the drop
            // if an index or constraint still depends on the column.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas DROP COLUMN Sexo_desc");
        }
        /// <summary>
        /// Empty step: calling it sends nothing to the database.
        /// </summary>
        [DateTime("29/08/2017")]
        public void Actualizacion_2017_08_29()
        {
        }
        [DateTime("30/08/2017")]
        public void Actualizacion_2017_08_30()
        {
            // One batch creates the cards table, its clustered key on Id and its link to Personas.
            // Every column except the two dates is NOT NULL, so each card needs a person, a type
            // and a number. Both cascades mean that renaming a person's Codigo updates that
            // person's cards, and deleting the person deletes them.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Personas_tarjetas
                                        (
                                        Id uniqueidentifier NOT NULL,
                                        Fk_persona nvarchar(15) NOT NULL,
                                        Tipo tinyint NOT NULL,
                                        Numero_tarjeta nvarchar(50) NOT NULL,
                                        Fecha_alta datetime NULL,
                                        Fecha_baja datetime NULL
                                        )  ON[PRIMARY];
                                    ALTER TABLE dbo.Personas_tarjetas ADD CONSTRAINT

                                        PK_Personas_tarjetas PRIMARY KEY CLUSTERED
                                        (
                                        Id
                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];
                                    ALTER TABLE dbo.Personas_tarjetas ADD CONSTRAINT

                                        FK_Personas_tarjetas_Personas FOREIGN KEY
                                        (
                                        Fk_persona
                                        ) REFERENCES dbo.Personas
                                        (
                                        Codigo
                                        ) ON UPDATE  CASCADE

                                         ON DELETE  CASCADE ");
        }
        /// <summary>
        /// Adds a second quantity and price to both sales delivery-note lines and sales invoice
        /// lines; decimal(15, 6) leaves 9 digits before the point, so the largest value is
        /// 999999999.999999.
        /// </summary>
        [DateTime("31/08/2017")]
        public void Actualizacion_2017_08_31()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas ADD
	                                Cantidad2 decimal(15, 6) NULL,
	                                Precio2 decimal(15, 6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta_lineas ADD
	                                Cantidad2 decimal(15, 6) NULL,
	                                Precio2 decimal(15, 6) NULL");
        }
        [DateTime("01/09/2017")]
        public void Actualizacion_2017_09_01()
        {
            // Num_linea is nullable, so lines that already exist keep NULL until something numbers
            // them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_previo_lineas ADD
	                                Num_linea int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                                Num_linea int NULL");
        }
        [DateTime("02/09/2017")]
        public void Actualizacion_2017_09_02()
        {
            // Numero_tarjeta has the same nvarchar(50) length as the card number in
            // Personas_tarjetas, but there is no foreign key between them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
	                                Numero_tarjeta nvarchar(50)");
        }
        [DateTime("03/09/2017")]
        public void Actualizacion_2017_09_03()
        {
            // Adds a flag and a tax code to Personas and ties the code to Ivas.Codigo; NO ACTION
            // blocks deleting or renumbering a tax rate that some person has as a forced rate.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                Forzar_iva bit NULL,
	                                Fk_iva_forzado smallint NULL;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Iva_forzado FOREIGN KEY
	                                (
	                                Fk_iva_forzado
	                                ) REFERENCES dbo.Ivas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        [DateTime("04/09/2017")]
        public void Actualizacion_2017_09_04()
        {
            // Shortening SerieTipoDoc to nvarchar(4) fails if any stored value is longer than four
            // characters, and the change is only applied when all rows fit.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion ALTER COLUMN SerieTipoDoc nvarchar(4) NULL");
        }
        [DateTime("05/09/2017")]
        public void Actualizacion_2017_09_05()
        {
            // Adds Regimen_propiedad to Productores in one call and the Tipo_agricultura and
            // Regimen_propiedad pairs to the proposal table in the next.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Productores ADD
	                                Regimen_propiedad tinyint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Tipo_agricultura_old tinyint NULL,
	                                Tipo_agricultura tinyint NULL,
	                                Regimen_propiedad_old tinyint NULL,
	                                Regimen_propiedad tinyint NULL");
        }
        [DateTime("06/09/2017")]
        public void Actualizacion_2017_09_06()
        {
            // Removes the Productores column added by the step before, and its data with it; the
            // pair in the proposal table stays.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Productores DROP COLUMN 
	                                Regimen_propiedad");
        }
        [DateTime("07/09/2017")]
        public void Actualizacion_2017_09_07()
        {
            // Adds an accounting account code to Personas and a foreign key to
            // Asientos_cuentas_contables.Codigo, so only existing account codes are accepted and a
            // referenced account cannot be deleted.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fk_cc_retencion_desp_imp nvarchar(12) NULL;
                                    
                                    ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                    FK_personas_Fk_cc_retencion_desp_imp FOREIGN KEY
	                                    (
	                                    Fk_cc_retencion_desp_imp
	                                    ) REFERENCES dbo.Asientos_cuentas_contables
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION
                                    ");
        }
        /// <summary>
        /// Unlike the schema steps around it, this step changes only data, and it targets a table
        /// in a different database from the one the other steps alter.
        /// </summary>
        [DateTime("08/09/2017")]
        public void Actualizacion_2017_09_08()
        {
            // Clears every row of App_Us_Empresas in the BeldeDex database, addressed by its
            // three-part name rather than the connected one. There is no WHERE clause, so the
            // whole table is emptied each time this runs.
            db.ExecuteStoreCommand(@"delete from BeldeDex.dbo.App_Us_Empresas");
        }
        [DateTime("09/09/2017")]
        public void Actualizacion_2017_09_09()
        {
            // Widens the audit table with nullable reference fields; Observaciones is
            // nvarchar(MAX), so it has no fixed length limit.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Auditoria ADD
	                                Articulo nvarchar(15) NULL,
	                                Persona nvarchar(15) NULL,
	                                SerieTipoDoc nvarchar(4) NULL,
	                                Serie nvarchar(10) NULL,
                                    Numero bigint NULL,
                                    Observaciones nvarchar(MAX) NULL");
        }
        [DateTime("10/09/2017")]
        public void Actualizacion_2017_09_10()
        {
            // Two nullable flags on Parametros; existing rows get NULL rather than false.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Alb_venta_no_mostrar_almacen BIT NULL,
                                    Alb_venta_no_mostrar_lote_interno BIT NULL");
        }
        [DateTime("11/09/2017")]
        public void Actualizacion_2017_09_11()
        {
            // Re-creates the price-campaign link with the same name, dropping it first; deleting a
            // Precios_campañas row now also deletes its lines through Fk_Id.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Precios_campañas_lineas
                                        DROP CONSTRAINT FK_Prec_cam_lin_Prec_cam;
                                    ALTER TABLE dbo.Precios_campañas_lineas ADD CONSTRAINT
                                        FK_Prec_cam_lin_Prec_cam FOREIGN KEY
                                        (
                                        Fk_Id
                                        ) REFERENCES dbo.Precios_campañas
                                        (
                                        Id
                                        ) ON UPDATE NO ACTION
                                         ON DELETE CASCADE");
        }

        [DateTime("12/09/2017")]
        public void Actualizacion_2017_09_12()
        {
            // Adds the flag to the parcels first, in its own call, then the matching _old/new pair
            // and the legal-person and enclosure pairs to the proposal table.
            db.ExecuteStoreCommand(@"
                ALTER TABLE dbo.Fincas_parcelas ADD
	            Declara_DUN bit NULL
            ");
            db.ExecuteStoreCommand(@"
               ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	            Persona_juridica_old bit NULL,
	            Persona_juridica bit NULL,
	            Declara_DUN_old bit NULL,
	            Declara_DUN bit NULL,
	            Id_recinto_old nvarchar(50) NULL,
	            Id_recinto nvarchar(50) NULL
            ");
        }

        [DateTime("13/09/2017")]
        public void Actualizacion_2017_09_13()
        {
            // Column and constraint are in one batch separated by a semicolon; the foreign key
            // makes every non-null variety an existing Codigo in Articulos, and blocks deleting an
            // article that a parcel uses as its variety.
            db.ExecuteStoreCommand(@"
            ALTER TABLE dbo.Fincas_parcelas ADD
	        Fk_variedad nvarchar(15) NULL;
            ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT
	            FK_Fincas_parcelas_Articulos FOREIGN KEY
	            (
	            Fk_variedad
	            ) REFERENCES dbo.Articulos
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
            ");
        }

        [DateTime("14/09/2017")]
        public void Actualizacion_2017_09_14()
        {
            // The proposal copy of the variety pair has the same nvarchar(15) length as
            // Fincas_parcelas.Fk_variedad but no foreign key, so proposed values are not checked
            // against Articulos.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                            Fk_variedad_old nvarchar(15) NULL,
	                            Fk_variedad nvarchar(15) NULL");
        }

        [DateTime("15/09/2017")]
        public void Actualizacion_2017_09_15()
        {
            // Nullable flag on Personas; existing rows get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                            No_mostrar_lotes BIT NULL");
        }
        [DateTime("16/09/2017")]
        public void Actualizacion_2017_09_16()
        {
            // Nullable flag on Parametros; existing rows get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Solo_reg_palet_no_cierre_parcial BIT NULL");
        }
        [DateTime("18/09/2017")]
        public void Actualizacion_2017_09_18()
        {
            // The column is added in one call and its foreign key in the next, so the constraint
            // can reference the column.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Palets ADD Fk_cierre uniqueidentifier NULL");
            // ON UPDATE CASCADE carries a changed Op_cierres Id into its pallets, and ON DELETE
            // SET NULL detaches the pallets from a deleted closure instead of deleting them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets ADD CONSTRAINT
                                FK_Palets_Op_cierres FOREIGN KEY
                                (
                                Fk_cierre

                                ) REFERENCES dbo.Op_cierres
                                (
                                Id

                                ) ON UPDATE  CASCADE
                                 ON DELETE SET NULL");

        }
        [DateTime("19/09/2017")]
        public void Actualizacion_2017_09_19()
        {
            // Free text of up to 100 characters, alongside the coded Fk_variedad pair, for a
            // variety proposed by name.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                 Nueva_variedad nvarchar(100) NULL");
        }

        [DateTime("20/09/2017")]
        public void Actualizacion_2017_09_20()
        {

            // Two article codes on Parametros, each with its own foreign key to Articulos.Codigo;
            // NO ACTION blocks deleting either article while Parametros points to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Fk_art_ove_conv nvarchar(15) NULL,
	                                Fk_art_ove_eco nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Articulos_ove_conv FOREIGN KEY
	                                (
	                                Fk_art_ove_conv
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Articulos_ove_eco FOREIGN KEY
	                                (
	                                Fk_art_ove_eco
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");


            // Adds the nullable Tpv flag that a later step fills in for existing delivery notes.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Tpv bit NULL");

            // Movimientos gains a country and a campaign, each linked by foreign key; renumbering
            // a country's Id_isonum or a campaign's Codigo cascades into the movements, but
            // deleting either is blocked while movements reference it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos ADD
	                                    Fk_pais_destino_origen smallint NULL,Fk_campaña int NULL
                                    ;
                                    ALTER TABLE dbo.Movimientos ADD CONSTRAINT
	                                    FK_Movimientos_Paises FOREIGN KEY
	                                    (
	                                    Fk_pais_destino_origen
	                                    ) REFERENCES dbo.Paises
	                                    (
	                                    Id_isonum
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION
                                    ;
                                    ALTER TABLE dbo.Movimientos ADD CONSTRAINT
	                                    FK_Movimientos_Campañas FOREIGN KEY
	                                    (
	                                    Fk_campaña
	                                    ) REFERENCES dbo.Campañas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION ");

        }

        [DateTime("21/09/2017")]
        public void Actualizacion_2017_09_21()
        {
            // Depends on the Tpv column having been added already. Only rows with a Terminal get
            // Tpv = 1; the other rows keep whatever Tpv they had, NULL for notes that existed
            // before the column was added.
            db.ExecuteStoreCommand("UPDATE Alb_Venta SET Tpv=1 WHERE Terminal IS NOT NULL");
        }
        [DateTime("22/09/2017")]
        public void Actualizacion_2017_09_22()
        {
            // The update runs inside sp_executesql, so it is only compiled and run when the view
            // exists; when it does not, the step quietly skips this part. It copies the
            // fiscal-address country into Personas.Fk_pais only where the person has none and the
            // view has one, so existing countries are never overwritten.
            db.ExecuteStoreCommand(@"IF  EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[dbo].[V_PersonasDireccionFiscal]'))
EXEC dbo.sp_executesql @statement = N'update p
                            set p.Fk_pais=D.fk_pais
                            from personas p
                            INNER JOIN V_PersonasDireccionFiscal D
                            ON P.Codigo= D.Codigo_persona
                            WHERE D.fk_pais IS NOT NULL AND P.fk_pais IS NULL'");

            // Links each movement to an optional person; a changed Personas.Codigo cascades into
            // Movimientos, while deleting a person who has movements is blocked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos ADD
                                    Fk_persona nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Movimientos ADD CONSTRAINT
                                    FK_Movimientos_Personas FOREIGN KEY
                                    (
                                    Fk_persona

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo
                                    ) ON UPDATE  CASCADE
                                     ON DELETE NO ACTION");
        }

        [DateTime("23/09/2017")]
        public void Actualizacion_2017_09_23()
        {
            // Adds the representative and gender pairs to the proposal table, following the same
            // _old/new pattern as its other columns.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                    Representant_old nvarchar(15) NULL,
	                                    Representant nvarchar(15) NULL,
	                                    Genere_old tinyint NULL,
	                                    Genere tinyint NULL");
        }

        [DateTime("24/09/2017")]
        public void Actualizacion_2017_09_24()
        {
            // Re-creates the link on the composite key (Serie, Numero) with the same name,
            // dropping it first. Renumbering a purchase invoice now carries over to its tax rows,
            // and deleting the invoice deletes them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra_ivas
                                    DROP CONSTRAINT FK_Fac_compra_ivas_Fac_compra;

                                            ALTER TABLE dbo.Fac_compra_ivas ADD CONSTRAINT
                                    FK_Fac_compra_ivas_Fac_compra FOREIGN KEY
                                    (
                                    Serie,
                                    Numero

                                    ) REFERENCES dbo.Fac_compra
                                    (
                                    Serie,
                                    Numero

                                    ) ON UPDATE  CASCADE
                                     ON DELETE CASCADE");
        }

        [DateTime("25/09/2017")]
        public void Actualizacion_2017_09_25()
        {
            // Does the same for sales invoices: the tax rows follow changes to Serie and Numero
            // and are deleted with their invoice.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta_ivas
                                    DROP CONSTRAINT FK_Facturas_venta_ivas_Facturas_venta;
                                ALTER TABLE dbo.Facturas_venta_ivas ADD CONSTRAINT
                                    FK_Facturas_venta_ivas_Facturas_venta FOREIGN KEY
                                    (
                                    Serie,
                                    Numero

                                    ) REFERENCES dbo.Facturas_venta
                                    (
                                    Serie,
                                    Numero

                                    ) ON UPDATE  CASCADE
                                     ON DELETE CASCADE");
        }

        [DateTime("26/09/2017")]
        public void Actualizacion_2017_09_26()
        {
            // Adds the representative name pair, with the same nvarchar(150) length as the person
            // name pair, and a flag for a new representative, matching the Nueva_persona flag
            // added earlier.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Nombre_representante_old nvarchar(150) NULL,
	                                Nombre_representante nvarchar(150) NULL,
	                                Nuevo_representante bit NULL");
        }
    }
}

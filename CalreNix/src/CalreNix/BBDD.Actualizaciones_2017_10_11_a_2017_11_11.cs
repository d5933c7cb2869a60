/*
 * Changes a SQL Server schema step by step. Each public method of this part of BBDD takes no
 * arguments, returns nothing, and passes one or more T-SQL batches to db.ExecuteStoreCommand to
 * add, alter or drop columns, foreign keys and tables. No statement checks whether its object
 * already exists, so each change can succeed only once: adding the same column or constraint name
 * again fails. Several methods drop columns or constraints that an earlier method created, or add
 * keys to tables an earlier method built, so the methods must run in the order they appear.
 */
using System;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Clase para gestionar la BBDD
    /// </summary>
    public partial class BBDD
    {
        /// <summary>
        /// Adds a nullable int column to Personas, then links it to Formas_de_pago.Codigo in a
        /// second call; that call fails if the first did not create the column. With NO ACTION on
        /// update and delete, a payment form that any person still points to cannot be deleted, and
        /// its Codigo cannot be changed. Rows with NULL in the new column are not checked.
        /// </summary>
        [DateTime("11/10/2017")]
        /// <summary>
        /// Agregar columnas Personas.Forma_pago_TPV en SQL
        /// </summary>
        public void Actualizacion_2017_10_11()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Personas ADD
	                                 Forma_pago_TPV int NULL");
            // Adding the constraint validates the existing rows. The column was just added with no
            // default, so every value is NULL and this check cannot fail on data.
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Formas_de_pago FOREIGN KEY
	                                (
	                                Forma_pago_TPV
	                                ) REFERENCES dbo.Formas_de_pago
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION 
	                                ");
        }

        /// <summary>
        /// Adds Fk_art_agrup_autoconsumo to Articulos as a key back to Articulos.Codigo, so one
        /// article can point at another row of the same table. The column and the constraint go in
        /// one batch separated by a semicolon. Because the self-reference uses NO ACTION, an
        /// article named in another article's column cannot be deleted or recoded until that
        /// reference is cleared.
        /// </summary>
        [DateTime("14/10/2017")]
        /// <summary>
        /// Agregar columna Articulos.Fk_art_agrup_autoconsumo en SQL
        /// </summary>
        public void Actualizacion_2017_10_14()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Articulos ADD
	                                    Fk_art_agrup_autoconsumo nvarchar(15) NULL;

                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Art_agrup_autoconsumo FOREIGN KEY
	                                    (
	                                    Fk_art_agrup_autoconsumo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Adds a nullable bit flag to Entidades_bancarias. There is no default, so existing banks
        /// get NULL rather than 0, and code reading the flag has to handle NULL apart from false.
        /// </summary>
        [DateTime("15/10/2017")]
        /// <summary>
        /// Agregar columna Entidades_bancarias.S_credito en SQL
        /// </summary>
        public void Actualizacion_2017_10_15()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Entidades_bancarias ADD S_credito bit NULL");
        }

        /// <summary>
        /// Adds two decimal(15,2) columns to Liquidaciones_lineas in a single ALTER. decimal(15,2)
        /// keeps two digits after the point and up to 13 before it, so the largest value is
        /// 9999999999999.99 and an input of 12.345 is stored as 12.35. A later method in this class
        /// drops both columns, so that method can only run after this one.
        /// </summary>
        [DateTime("16/10/2017")]
        /// <summary>
        /// Agregar columna Liquidaciones_lineas.Cantidad_autoconsumo y Liquidaciones_lineas.Cantidad_neta_final en SQL
        /// </summary>
        public void Actualizacion_2017_10_16()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Liquidaciones_lineas ADD
                                    Cantidad_autoconsumo decimal (15, 2) NULL,
	                                Cantidad_neta_final decimal (15, 2) NULL");
        }

        /// <summary>
        /// Changes Ruta_transporte to nvarchar(50). If any stored value is longer than 50
        /// characters, SQL Server rejects the statement instead of cutting the value, the command
        /// throws, and the column stays as it was.
        /// </summary>
        [DateTime("17/10/2017")]
        /// <summary>
        /// Modificar columnas Personas.Ruta_transporte 50 caracters en SQL
        /// </summary>
        public void Actualizacion_2017_10_17()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas ALTER COLUMN Ruta_transporte nvarchar(50)");
        }

        /// <summary>
        /// Adds a smallint column to Articulos with a NO ACTION key to Ivas.Codigo. The method that
        /// moves articles to Ivas_grupos_articulos drops FK_Articulos_Codigo_iva_autoconsumo and
        /// then this column by name, so that method depends on this one having run first.
        /// </summary>
        [DateTime("18/10/2017")]
        /// <summary>
        /// Agregar columna Articulos.Fk_codigo_iva_autoconsumo en SQL
        /// </summary>
        public void Actualizacion_2017_10_18()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Articulos ADD
                                    Fk_codigo_iva_autoconsumo smallint NULL;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                    FK_Articulos_Codigo_iva_autoconsumo FOREIGN KEY
                                    (
                                    Fk_codigo_iva_autoconsumo

                                    ) REFERENCES dbo.Ivas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");
        }

        /// <summary>
        /// Removes the two Liquidaciones_lineas columns that an earlier method added. Each DROP
        /// COLUMN is sent in its own call. The values the rows held are discarded, and nothing
        /// copies them elsewhere first.
        /// </summary>
        [DateTime("19/10/2017")]
        /// <summary>
        /// Borrar columnas Liquidaciones_lineas.Cantidad_autoconsumo y Liquidaciones_lineas.Cantidad_neta_final en SQL
        /// </summary>
        public void Actualizacion_2017_10_19()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Cantidad_autoconsumo");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Cantidad_neta_final");
        }

        /// <summary>
        /// Makes the three Albaran_* columns of Liquidaciones_lineas nullable. SQL Server will not
        /// alter a column that a foreign key uses. So the composite key to Alb_liq_lin is dropped
        /// first, the three columns are altered, and the key is recreated under the same name. Its
        /// column order stays Albaran_serie, Albaran_numero, Albaran_linea, matching Serie, Numero,
        /// Linea.
        /// </summary>
        [DateTime("20/10/2017")]
        /// <summary>
        /// Actualizar columnas Liquidaciones_lineas.Albaran_numero; Liquidaciones_lineas.Albaran_serie y Liquidaciones_lineas.Albaran_linea, para que pueda tener valores nulos en SQL
        /// </summary>
        public void Actualizacion_2017_10_20()
        {
            // After the key is recreated, a row with NULL in any of the three columns is not
            // checked against Alb_liq_lin. For example, serie 'A', numero 10 and linea NULL passes
            // without a lookup. A row with all three set must still match an existing Alb_liq_lin
            // row, and adding the key checks the rows already present.
            db.ExecuteStoreCommand(
                @"ALTER TABLE Liquidaciones_lineas DROP CONSTRAINT FK_Liquidaciones_lineas_Alb_liq_lin;
                                    ALTER TABLE Liquidaciones_lineas ALTER COLUMN Albaran_numero bigint NULL;
                                    ALTER TABLE Liquidaciones_lineas ALTER COLUMN Albaran_serie nvarchar(6) NULL;
                                    ALTER TABLE Liquidaciones_lineas ALTER COLUMN Albaran_linea smallint NULL;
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
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Creates a header table, Plantillas_homologacion, keyed by a 15-character Codigo. It also
        /// creates a line table, Plantillas_hom_lineas, keyed by a uniqueidentifier Id with no
        /// default, so every insert must supply its own Id. Lines follow their header through
        /// CASCADE: changing a header Codigo rewrites Fk_cabecera, and deleting a header deletes
        /// its lines. The link to Parametros_analisis cascades code changes but blocks deleting a
        /// parameter that any line still uses.
        /// </summary>
        [DateTime("21/10/2017")]
        /// <summary>
        /// Crear tablas Plantillas_homologacion y Plantillas_hom_lineas
        /// </summary>
        public void Actualizacion_2017_10_21()
        {
            // Pc_desde and Pc_hasta are decimal(5,2), so they hold from -999.99 to 999.99, and an
            // insert of 1000 fails with an overflow. Within the batch, each table and its primary
            // key are created before the foreign keys that refer to them.
            db.ExecuteStoreCommand(
                @"CREATE TABLE dbo.Plantillas_homologacion
	                                (
	                                Codigo nvarchar(15) NOT NULL,
	                                Descripcion nvarchar(200) NULL
	                                )  ON [PRIMARY];
                                ALTER TABLE dbo.Plantillas_homologacion ADD CONSTRAINT
	                                PK_Plantillas_homologacion PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];

                                CREATE TABLE dbo.Plantillas_hom_lineas
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_cabecera nvarchar(15) NULL,
	                                Fk_parametro int NULL,
	                                Pc_desde decimal(5, 2) NULL,
	                                Pc_hasta decimal(5, 2) NULL,
	                                Num_puntos int NULL
	                                )  ON [PRIMARY];

                                ALTER TABLE dbo.Plantillas_hom_lineas ADD CONSTRAINT
	                                PK_Plantillas_hom_lineas PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];

                                ALTER TABLE dbo.Plantillas_hom_lineas ADD CONSTRAINT
	                                FK_Plantillas_hom_lineas_Plantillas_homologacion FOREIGN KEY
	                                (
	                                Fk_cabecera
	                                ) REFERENCES dbo.Plantillas_homologacion
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE ;
	
                                ALTER TABLE dbo.Plantillas_hom_lineas ADD CONSTRAINT
	                                FK_Plantillas_hom_lineas_Parametros_analisis FOREIGN KEY
	                                (
	                                Fk_parametro
	                                ) REFERENCES dbo.Parametros_analisis
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  NO ACTION 
	                                ");
        }

        /// <summary>
        /// Replaces the autoconsumo IVA link on Articulos. The constraint to Ivas is dropped first,
        /// because a column cannot be dropped while a constraint uses it. Next,
        /// Fk_grupo_iva_autoconsumo is added with a NO ACTION key to Ivas_grupos_articulos. Last,
        /// the old Fk_codigo_iva_autoconsumo column is dropped. No statement copies values from the
        /// old column to the new one, so every article starts with NULL in the new column.
        /// </summary>
        [DateTime("22/10/2017")]
        /// <summary>
        /// Varias actualizaciones en tabla Articulos 
        /// </summary>
        public void Actualizacion_2017_10_22()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Articulos
	                                    DROP CONSTRAINT FK_Articulos_Codigo_iva_autoconsumo
                                    ;
                                    ALTER TABLE dbo.Articulos ADD
	                                    Fk_grupo_iva_autoconsumo smallint NULL
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Ivas_grupos_articulos_art_autoconsumo FOREIGN KEY
	                                    (
	                                    Fk_grupo_iva_autoconsumo
	                                    ) REFERENCES dbo.Ivas_grupos_articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                ;
                                    ALTER TABLE dbo.Articulos
	                                    DROP COLUMN Fk_codigo_iva_autoconsumo
	                                ");
        }

        /// <summary>
        /// Adds a nullable bit column, Liquidacion, to Mensaje. Existing messages get NULL.
        /// </summary>
        [DateTime("23/10/2017")]
        /// <summary>
        /// Agregar columna Mensaje.Liquidacion en SQL
        /// </summary>
        public void Actualizacion_2017_10_23()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Mensaje ADD Liquidacion bit NULL");
        }

        /// <summary>
        /// Adds Firma to Parametros as an image column, which stores variable-length binary data.
        /// It starts as NULL on every existing row.
        /// </summary>
        [DateTime("24/10/2017")]
        /// <summary>
        /// Agregar columna Parametros.Firma en SQL
        /// </summary>
        public void Actualizacion_2017_10_24()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Firma image NULL");
        }

        /// <summary>
        /// Runs two separate statements in turn. First, Ivas.Descripcion becomes nvarchar(100) and
        /// stays explicitly nullable; this fails if any description is longer than 100 characters.
        /// Then Cartera_vencimientos gains a nullable DateTime column, Fecha_scredit.
        /// </summary>
        [DateTime("25/10/2017")]
        /// <summary>
        /// Modificar columna Ivas.Descripcion en SQL
        /// </summary>
        public void Actualizacion_2017_10_25()
        {
            db.ExecuteStoreCommand("ALTER TABLE Ivas ALTER COLUMN Descripcion nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Cartera_vencimientos ADD Fecha_scredit DateTime NULL");
        }

        /// <summary>
        /// Adds eight nvarchar(150) columns to Fincas_propuesta_modificacion: four pairs, each a
        /// column and its _old counterpart, for Apellido1 and Apellido2 of both persona and
        /// representante. They are added in one ALTER statement, so either all eight columns are
        /// added or none.
        /// </summary>
        [DateTime("26/10/2017")]
        /// <summary>
        /// Agregar columnas Fincas_propuesta_modificacion.Apellido1_persona_old, Fincas_propuesta_modificacion.Apellido1_persona, Fincas_propuesta_modificacion.Apellido2_persona_old, Fincas_propuesta_modificacion.Apellido2_persona
        /// Fincas_propuesta_modificacion.Apellido1_representante_old, Fincas_propuesta_modificacion.Apellido1_representante, Fincas_propuesta_modificacion.Apellido2_representante_old y Fincas_propuesta_modificacion.Apellido2_representante en SQL
        /// </summary>
        public void Actualizacion_2017_10_26()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Apellido1_persona_old nvarchar(150) NULL,
	                                Apellido1_persona nvarchar(150) NULL,
	                                Apellido2_persona_old nvarchar(150) NULL,
	                                Apellido2_persona nvarchar(150) NULL,
                                    Apellido1_representante_old nvarchar(150) NULL,
	                                Apellido1_representante nvarchar(150) NULL,
	                                Apellido2_representante_old nvarchar(150) NULL,
	                                Apellido2_representante nvarchar(150) NULL
            ");
        }

        /// <summary>
        /// Adds three nullable columns in one statement. Documentacion is a tinyint, so it accepts
        /// 0 to 255 only. Campaña_DUN is an int, and Documentacion_otros is an nvarchar(150).
        /// </summary>
        [DateTime("27/10/2017")]
        /// <summary>
        /// Agregar columnas Fincas_propuesta_modificacion.Documentacion, Fincas_propuesta_modificacion.Campaña_DUN y Fincas_propuesta_modificacion.Documentacion_otros en SQL
        /// </summary>
        public void Actualizacion_2017_10_27()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Documentacion tinyint NULL,
	                                Campaña_DUN int NULL,
	                                Documentacion_otros nvarchar(150) NULL");
        }

        /// <summary>
        /// Rebuilds the keys from Alb_venta_lineas_impuestos and from Alb_venta_repartos to
        /// Alb_venta_lineas. Afterwards, deleting a line also deletes its impuestos and repartos
        /// rows, and changing a line Id updates them. Both old constraints are dropped before
        /// either is re-added, because each new constraint reuses the old name. Re-adding checks
        /// existing rows, so a child that points at a missing line makes the batch fail.
        /// </summary>
        [DateTime("28/10/2017")]
        /// <summary>
        /// Añadir en las tablas dependientes de ALB_VENTA_LINEAS la acción ON DELETE  CASCADE
        /// </summary>
        public void Actualizacion_2017_10_28()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas_impuestos DROP CONSTRAINT FK_Alb_venta_lineas_impuestos_Alb_venta_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_venta_repartos DROP CONSTRAINT FK_Alb_venta_repartos_Alb_venta_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_venta_repartos ADD CONSTRAINT
                                        FK_Alb_venta_repartos_Alb_venta_lineas FOREIGN KEY
                                        (
                                        fk_linea
                                        ) REFERENCES dbo.Alb_venta_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE
                                    ;
                                    ALTER TABLE dbo.Alb_venta_lineas_impuestos ADD CONSTRAINT
                                        FK_Alb_venta_lineas_impuestos_Alb_venta_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_venta_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");
        }
            

        /// <summary>
        /// Makes fk_Id_linea mandatory on Alb_venta_lineas_lotes and adds cascading. First, lot
        /// rows whose fk_Id_linea is NULL are deleted outright, because ALTER COLUMN ... NOT NULL
        /// fails while any NULL remains. Next, the old key is dropped, because the column cannot be
        /// altered while the key uses it. Then the column is made NOT NULL and the key is recreated
        /// with CASCADE on update and delete. For example, with three lot rows that have no line,
        /// those three are removed.
        /// </summary>
        [DateTime("29/10/2017")]
        /// <summary>
        /// Añadir en la tabla ALB_VENTA_LINEAS_LOTES la acción ON DELETE  CASCADE
        /// </summary>
        public void Actualizacion_2017_10_29()
        {
            // Once the DELETE has run, only rows with a line value remain. Re-adding the key still
            // fails if one of them refers to an Id that is missing from Alb_venta_lineas.
            db.ExecuteStoreCommand(@"DELETE from alb_Venta_lineas_lotes where fk_Id_linea is null
                                    ;
                                    ALTER TABLE dbo.Alb_venta_lineas_lotes	DROP CONSTRAINT FK_Alb_venta_lineas_lotes_Alb_venta_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_venta_lineas_lotes  ALTER COLUMN fk_id_linea uniqueidentifier NOT NULL
                                    ;
                                    ALTER TABLE dbo.Alb_venta_lineas_lotes ADD CONSTRAINT
                                        FK_Alb_venta_lineas_lotes_Alb_venta_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_venta_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");

        }

        /// <summary>
        /// Applies the same four steps to alb_Venta_lineas_impuestos: delete rows with NULL
        /// fk_Id_linea, drop FK_Alb_venta_lineas_impuestos_Alb_venta_lineas, make fk_id_linea NOT
        /// NULL, and recreate the key with CASCADE. The drop expects a constraint with exactly that
        /// name to exist. Deleted rows cannot be recovered by this code.
        /// </summary>
        [DateTime("30/10/2017")]
        /// <summary>
        /// Añadir en la tabla alb_Venta_lineas_impuestos la acción ON DELETE  CASCADE
        /// </summary>
        public void Actualizacion_2017_10_30()
        {
            db.ExecuteStoreCommand(@"DELETE from alb_Venta_lineas_impuestos where fk_Id_linea is null
                                    ;
                                    ALTER TABLE dbo.alb_Venta_lineas_impuestos	DROP CONSTRAINT FK_Alb_venta_lineas_impuestos_Alb_venta_lineas
                                    ;
                                    ALTER TABLE dbo.alb_Venta_lineas_impuestos  ALTER COLUMN fk_id_linea uniqueidentifier NOT NULL
                                    ;
                                    ALTER TABLE dbo.alb_Venta_lineas_impuestos ADD CONSTRAINT
                                        FK_Alb_venta_lineas_impuestos_Alb_venta_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_venta_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");

        }

        /// <summary>
        /// Replaces the key from Personas_contactos_cargos to Personas_contactos on the composite
        /// (Fk_persona, Fk_contacto) with one that cascades. Deleting a contact then deletes its
        /// cargos rows, and changing either key column in Personas_contactos updates them. The key
        /// is dropped and recreated under the same name in one batch.
        /// </summary>
        [DateTime("31/10/2017")]
        /// <summary>
        /// Corrección en claves ajenas recursivas (se ha dejado duplicada sin acción), para que aborte eliminación hijos, no el padre
        /// </summary>
        public void Actualizacion_2017_10_31()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas_contactos_cargos DROP CONSTRAINT FK_Personas_contactos_cargos_Personas_contactos_cargos
                                    ;
                                    ALTER TABLE dbo.Personas_contactos_cargos ADD CONSTRAINT
	                                    FK_Personas_contactos_cargos_Personas_contactos_cargos FOREIGN KEY
	                                    (
	                                    Fk_persona,
	                                    Fk_contacto
	                                    ) REFERENCES dbo.Personas_contactos
	                                    (
	                                    Fk_persona,
	                                    Fk_contacto
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  CASCADE ");
        }

        /// <summary>
        /// Adds a nullable Fk_prepedido to Pres_venta in one call. A second call links it to
        /// Ped_venta_previo.Id with CASCADE on update and delete, so deleting a Ped_venta_previo
        /// row would delete the Pres_venta rows that point at it. Every existing row starts with
        /// NULL, so validating the new key passes.
        /// </summary>
        [DateTime("01/11/2017")]
        /// <summary>
        /// Crear columna Pres_venta.Fk_prepedido en SQL
        /// </summary>
        public void Actualizacion_2017_11_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pres_venta ADD Fk_prepedido uniqueidentifier NULL");
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Pres_venta ADD CONSTRAINT
	                                FK_Pres_venta_Ped_venta_previo FOREIGN KEY
	                                (
	                                Fk_prepedido
	                                ) REFERENCES dbo.Ped_venta_previo
	                                (
	                                Id
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE ");
        }

        /// <summary>
        /// Changes that constraint's delete rule. It is dropped first, because its name must be
        /// free before it is added again. It is then recreated with ON DELETE SET NULL, so deleting
        /// a Ped_venta_previo row clears Fk_prepedido in the Pres_venta rows that referenced it and
        /// keeps those rows. Changes to Id still cascade. This method needs the constraint that the
        /// preceding method created.
        /// </summary>
        [DateTime("02/11/2017")]
        /// <summary>
        /// Cambiar columna Pres_venta.Fk_prepedido en SQL
        /// </summary>
        public void Actualizacion_2017_11_02()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pres_venta DROP CONSTRAINT FK_Pres_venta_Ped_venta_previo");
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Pres_venta ADD CONSTRAINT
	                                FK_Pres_venta_Ped_venta_previo FOREIGN KEY
	                                (
	                                Fk_prepedido
	                                ) REFERENCES dbo.Ped_venta_previo
	                                (
	                                Id
	                                ) ON UPDATE  CASCADE 
	                                    ON DELETE  SET NULL ");
        }

        /// <summary>
        /// Runs the delete-orphans, drop key, set NOT NULL, recreate with CASCADE sequence twice,
        /// each against Alb_compra_lineas.Id. The first pass is for Alb_compra_lineas_lotes and the
        /// second for Alb_compra_lineas_impuestos. Afterwards, deleting a purchase line deletes its
        /// lot and tax rows.
        /// </summary>
        [DateTime("03/11/2017")]
        /// <summary>
        /// Añadir en las tablas dependientes de ALB_COMPRA_LINEAS_LOTES_(CABECERA) la acción ON DELETE  CASCADE
        /// </summary>
        public void Actualizacion_2017_11_03()
        {
            // Within each batch the order is fixed. The DELETE of NULL fk_Id_linea rows must come
            // before ALTER COLUMN ... NOT NULL, and the key must be dropped before that column can
            // be altered.
            db.ExecuteStoreCommand(@"DELETE from Alb_compra_lineas_lotes where fk_Id_linea is null
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_lotes	DROP CONSTRAINT FK_Alb_compra_lineas_lotes_Alb_compra_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_lotes  ALTER COLUMN fk_id_linea uniqueidentifier NOT NULL
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_lotes ADD CONSTRAINT
                                        FK_Alb_compra_lineas_lotes_Alb_compra_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_compra_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");
            // This second table gets its own call. Its DELETE removes only
            // Alb_compra_lineas_impuestos rows with no line, leaving the lot table untouched.
            db.ExecuteStoreCommand(@"DELETE from Alb_compra_lineas_impuestos where fk_Id_linea is null
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_impuestos	DROP CONSTRAINT FK_Alb_compra_lineas_impuestos_Alb_compra_lineas
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_impuestos  ALTER COLUMN fk_id_linea uniqueidentifier NOT NULL
                                    ;
                                    ALTER TABLE dbo.Alb_compra_lineas_impuestos ADD CONSTRAINT
                                        FK_Alb_compra_lineas_impuestos_Alb_compra_lineas FOREIGN KEY
                                        (
                                        fk_Id_linea
                                        ) REFERENCES dbo.Alb_compra_lineas
                                        (
                                        Id
                                        ) ON UPDATE CASCADE
                                         ON DELETE  CASCADE");
        }

        /// <summary>
        /// Adds a nullable bit column, Ultimo_cierre_parcial, to Op. No schema prefix is given, so
        /// SQL Server resolves the table through the default schema of the connected user.
        /// </summary>
        [DateTime("04/11/2017")]
        /// <summary>
        /// Crear columna Op.Ultimo_cierre_parcial en SQL
        /// </summary>
        public void Actualizacion_2017_11_04()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Op ADD Ultimo_cierre_parcial BIT NULL");
        }

        /// <summary>
        /// Adds Id_auxiliar to Precios_campañas as text of at most 10 characters. An insert with a
        /// longer value fails rather than being stored.
        /// </summary>
        [DateTime("05/11/2017")]
        /// <summary>
        /// Agregar columnas Precios_campañas.Id_auxiliar en SQL
        /// </summary>
        public void Actualizacion_2017_11_05()
        {
            db.ExecuteStoreCommand("ALTER TABLE Precios_campañas ADD Id_auxiliar nvarchar(10)");
        }

        /// <summary>
        /// Adds a nullable Fk_carga_descarga to Alb_compra and to Alb_venta. Each column is
        /// followed, in a separate call, by its own key to Cargas_descargas.Id. ON DELETE SET NULL
        /// keeps the Alb_compra and Alb_venta rows when their Cargas_descargas row is deleted and
        /// only clears the link. ON UPDATE CASCADE follows changes to Id.
        /// </summary>
        [DateTime("06/11/2017")]
        /// <summary>
        /// Añadir columna Fk_carga_descarga en las tablas ALB_COMPRA y ALB_VENTA, y relacional con CARGAS_DESCARGAS.
        /// </summary>
        public void Actualizacion_2017_11_06()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Fk_carga_descarga uniqueidentifier NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
                                    FK_Alb_compra_Cargas_descargas FOREIGN KEY
                                    (
                                    Fk_carga_descarga

                                    ) REFERENCES dbo.Cargas_descargas
                                    (
                                    Id

                                    ) ON UPDATE  CASCADE
                                     ON DELETE SET NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Fk_carga_descarga uniqueidentifier NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
                                    FK_Alb_venta_Cargas_descargas FOREIGN KEY
                                    (
                                    Fk_carga_descarga

                                    ) REFERENCES dbo.Cargas_descargas
                                    (
                                    Id

                                    ) ON UPDATE  CASCADE
                                     ON DELETE SET NULL");
        }

        /// <summary>
        /// Adds three columns. The Parametros key to Articulos blocks changing the Codigo of the
        /// article it points at (NO ACTION on update). If that article is deleted, it clears the
        /// reference instead (SET NULL). Caducidad_MMAA in Personas_tarjetas holds at most four
        /// characters. Remesa_gasoil in Alb_venta_lineas is a nullable bigint.
        /// </summary>
        [DateTime("07/11/2017")]
        /// <summary>
        /// Añadir columnas Parametros.Fk_articulo_gasoil_bonificado, Personas_tarjetas.Caducidad_MMAA y Alb_venta_lineas.Remesa_gasoil
        /// </summary>
        public void Actualizacion_2017_11_07()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Parametros ADD
	                                    Fk_articulo_gasoil_bonificado nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                    FK_Parametros_Articulo_gasoil_bonificado FOREIGN KEY
	                                    (
	                                    Fk_articulo_gasoil_bonificado
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  SET NULL ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_tarjetas ADD Caducidad_MMAA nvarchar(4) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas ADD Remesa_gasoil bigint NULL");

        }

        /// <summary>
        /// Adds a nullable Gtin column of up to 30 characters to Tarifas_articulo_persona. Existing
        /// rows start with NULL.
        /// </summary>
        [DateTime("08/11/2017")]
        /// <summary>
        /// Añadir columna Tarifas_articulo_persona.Gtin
        /// </summary>
        public void Actualizacion_2017_11_08()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Tarifas_articulo_persona ADD
	                                    Gtin nvarchar(30) NULL");

        }

        [DateTime("09/11/2017")]
        public void Actualizacion_2017_11_09()
        {

        }

        /// <summary>
        /// Creates Ped_compra_previo and Ped_compra_previo_lineas with clustered primary keys on
        /// Id, but with no foreign keys. The method after this one adds those keys and fails unless
        /// these tables exist. Both Id columns are uniqueidentifier NOT NULL with no default, so
        /// inserts must supply them. A header requires Fecha_hora, Fk_persona, Estado and Tramitar;
        /// a line requires Fk_ped_compra_previo, Fk_articulo and Cantidad.
        /// </summary>
        [DateTime("10/11/2017")]
        /// <summary>
        /// Crear tablas para compras previo (ped_compra_previo y ped_compra_previo_lineas)
        /// </summary>
        public void Actualizacion_2017_11_10()
        {
            db.ExecuteStoreCommand(
            @"CREATE TABLE [dbo].[Ped_compra_previo](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fecha_hora] [datetime] NOT NULL,
	                                [Fk_persona] [nvarchar](15) NOT NULL,
	                                [Observaciones] [nvarchar](200) NULL,
	                                [Estado] [smallint] NOT NULL,
	                                [Tramitar] [bit] NOT NULL,
	                                [Pedido_proveedor] [nvarchar](50) NULL,
	                                [Fk_empresa] [int] NULL,
                                 CONSTRAINT [PK_Ped_compra_previo] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]");
            // Precio is decimal(15,6), keeping six decimal places and up to nine integer digits,
            // so 1.2345678 is stored as 1.234568. Cantidad, Dto, Dto_adic1 and Dto_adic2 keep two
            // decimal places.
            db.ExecuteStoreCommand(@"
                        CREATE TABLE [dbo].[Ped_compra_previo_lineas](
	                        [Id] [uniqueidentifier] NOT NULL,
	                        [Fk_ped_compra_previo] [uniqueidentifier] NOT NULL,
	                        [Fk_articulo] [nvarchar](15) NOT NULL,
	                        [Cantidad] [decimal](15, 2) NOT NULL,
	                        [Dto] [decimal](15, 2) NULL,
	                        [Observaciones] [nvarchar](500) NULL,
	                        [Precio] [decimal](15, 6) NULL,
	                        [Cajas] [int] NULL,
	                        [Promocion] [bit] NULL,
	                        [Dto_adic1] [decimal](15, 2) NULL,
	                        [Dto_adic2] [decimal](15, 2) NULL,
	                        [Num_linea] [int] NULL,
                         CONSTRAINT [PK_Ped_compra_previo_lineas] PRIMARY KEY CLUSTERED 
                        (
	                        [Id] ASC
                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ) ON [PRIMARY]");
        }

        /// <summary>
        /// Runs five groups of statements in an order that matters. It adds the keys for the
        /// Ped_compra_previo tables, adds the audit columns to Alb_liq_lin_param, and creates the
        /// Inventario_previo tables. Each of these tables is created with its primary key before
        /// any foreign key refers to it.
        /// </summary>
        [DateTime("11/11/2017")]
        /// <summary>
        /// Crear relaciones para compras previo (ped_compra_previo y ped_compra_previo_lineas), modificar la tabla Alb_liq_lin_param para añadir los campos de modificación
        /// y crear tablas para inventarios previos (Inventario_previo_cabecera e Inventario_previo_lineas)
        /// </summary>
        public void Actualizacion_2017_11_11()
        {
            // All four keys use NO ACTION. So a Ped_compra_previo header cannot be deleted while
            // it has lines, and its lines must be deleted first. Likewise, a persona, empresa or
            // article that these rows use cannot be deleted. Fk_empresa is nullable, so headers
            // without one are not checked against Empresas.
            db.ExecuteStoreCommand(@"
                    ALTER TABLE dbo.Ped_compra_previo ADD CONSTRAINT
	                    FK_Ped_compra_previo_Personas FOREIGN KEY
	                    (
	                    Fk_persona
	                    ) REFERENCES dbo.Personas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Ped_compra_previo ADD CONSTRAINT
	                    FK_Ped_compra_previo_Empresas FOREIGN KEY
	                    (
	                    Fk_empresa
	                    ) REFERENCES dbo.Empresas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ;
                    ALTER TABLE dbo.Ped_compra_previo_lineas ADD CONSTRAINT
	                    FK_Ped_compra_previo_lineas_Articulos FOREIGN KEY
	                    (
	                    Fk_articulo
	                    ) REFERENCES dbo.Articulos
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Ped_compra_previo_lineas ADD CONSTRAINT
	                    FK_Ped_compra_previo_lineas_Ped_compra_previo FOREIGN KEY
	                    (
	                    Fk_ped_compra_previo
	                    ) REFERENCES dbo.Ped_compra_previo
	                    (
	                    Id
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
	                                    ");
            // Adds Fecha_modif and Usuario_modif as nullable columns. Existing Alb_liq_lin_param
            // rows get NULL in both.
            db.ExecuteStoreCommand(@"
                    ALTER TABLE dbo.Alb_liq_lin_param ADD
	                    Fecha_modif datetime NULL,
	                    Usuario_modif nvarchar(50) NULL");
            // The header table and its primary key are created in one batch. They must exist
            // before the key from the lines table is added below.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Inventario_previo_cabecera
	                    (
	                    Id uniqueidentifier NOT NULL,
	                    Fecha datetime NULL
	                    )  ON [PRIMARY];
                        ALTER TABLE dbo.Inventario_previo_cabecera ADD CONSTRAINT
	                        PK_Inventario_previo_cabecera PRIMARY KEY CLUSTERED 
	                        (
	                        Id
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ");
            // Cantidad is declared nchar(10), a fixed-length text column that pads shorter values
            // with spaces, so '5' is stored as '5' followed by nine spaces.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Inventario_previo_lineas
	                    (
	                    Id uniqueidentifier NOT NULL,
	                    Fk_inventario_previo_cabecera uniqueidentifier NOT NULL,
	                    Fk_articulo nvarchar(15) NULL,
	                    Cantidad nchar(10) NULL
	                    )  ON [PRIMARY];
                        ALTER TABLE dbo.Inventario_previo_lineas ADD CONSTRAINT
	                        PK_Inventario_previo_lineas PRIMARY KEY CLUSTERED 
	                        (
	                        Id
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ");
            // Fk_articulo is nullable, so a line with no article is not checked. A line that names
            // an article blocks deleting or recoding that article.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_previo_lineas ADD CONSTRAINT
	                    FK_Inventario_previo_lineas_Articulos FOREIGN KEY
	                    (
	                    Fk_articulo
	                    ) REFERENCES dbo.Articulos
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                        ON DELETE  NO ACTION ");
            // This key cascades, unlike the article link. Deleting an Inventario_previo_cabecera
            // row deletes all its lines, and changing its Id updates their
            // Fk_inventario_previo_cabecera.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_previo_lineas ADD CONSTRAINT
	                    FK_Inventario_previo_lineas_Inventario_previo_cabecera FOREIGN KEY
	                    (
	                    Fk_inventario_previo_cabecera
	                    ) REFERENCES dbo.Inventario_previo_cabecera
	                    (
	                    Id  
	                    ) ON UPDATE CASCADE  
	                        ON DELETE  CASCADE");
        }
    }
}

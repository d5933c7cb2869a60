/*
 * Evolves the SQL Server schema behind the partial BBDD class through dated steps. Each public
 * method carries a DateTime attribute with a day/month/year string and sends raw T-SQL through the
 * shared db member's ExecuteStoreCommand. Later steps build on earlier ones:
 * Actualizacion_2018_07_10 drops a column that Actualizacion_2018_07_07 added, and
 * Actualizacion_2018_09_02, 09_06 and 09_11 change the Perfiles_jornadas_tramos table that
 * Actualizacion_2018_07_23 creates, so the steps have to run in date order. Only
 * Actualizacion_2018_07_10 checks the current schema first, and only Actualizacion_2018_09_10
 * swallows errors. A rerun of any other step fails as soon as it adds a column, table or
 * constraint that already exists.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BelteFen;
using System.IO;
namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// The attribute string reads as day/month/year, so "06/07/2018" is 6 July 2018, which
        /// matches the method name.
        /// </summary>
        [DateTime ("06/07/2018")]
        public void Actualizacion_2018_07_06()
        {
            // Adds a nullable four-character code to Parametros and ties it to
            // Libros_tipos_movimientos.Codigo. The foreign key gives no ON DELETE or ON UPDATE
            // clause, so SQL Server's default NO ACTION applies, and deleting or renaming a
            // referenced movement code fails while Parametros still points at it.
            string ssql = @"ALTER TABLE dbo.Parametros ADD
	                    Fk_libros_tipo_mov_cosecha nvarchar(4) NULL
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos_cosecha FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_cosecha
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    )";
            // The two statements go in one batch, joined by a semicolon. SQL Server runs ALTER
            // TABLE statements in order, so the constraint finds the column the first statement
            // has just added.
            db.ExecuteStoreCommand(ssql);
            // Links copages to Personas. With ON UPDATE CASCADE, renaming a person's Codigo
            // rewrites Fk_persona in every copage that refers to it. With ON DELETE SET NULL,
            // deleting that person leaves those copages in place with Fk_persona set to NULL.
            db.ExecuteStoreCommand (@"ALTER TABLE dbo.Copages ADD
	                                Fk_persona nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Copages ADD CONSTRAINT
	                                FK_Copages_Personas FOREIGN KEY
	                                (
	                                Fk_persona
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  SET NULL");
            // Param_analisis_grupos and its primary key are created first because a foreign key
            // can only reference a column covered by a primary key or unique constraint. The new
            // Fk_grupo column of Parametros_analisis then points at that key. Renaming a group
            // code cascades to every analysis parameter in the group, and deleting a group sets
            // their Fk_grupo to NULL.
            db.ExecuteStoreCommand (@"CREATE TABLE dbo.Param_analisis_grupos
                                    (
                                    Codigo nvarchar(10) NOT NULL,
                                    Descripcion nvarchar(200) NULL
                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Param_analisis_grupos ADD CONSTRAINT
                                    PK_Param_analisis_grupos PRIMARY KEY CLUSTERED 
                                    (
                                    Codigo
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Parametros_analisis ADD
	                                Tipo_parametro tinyint NULL,
	                                Fk_grupo nvarchar(10) NULL,
	                                Especificacion nvarchar(200) NULL,
	                                Param_fijo_legislacion bit NULL
                                    ;
                                    ALTER TABLE dbo.Parametros_analisis ADD CONSTRAINT
                                    FK_Parametros_analisis_param_analisis_grupos FOREIGN KEY
                                    (
                                    Fk_grupo
                                    ) REFERENCES dbo.Param_analisis_grupos
                                    (
                                    Codigo
                                    ) ON UPDATE  CASCADE 
                                    ON DELETE  SET NULL");
        }
        [DateTime("07/07/2018")]
        public void Actualizacion_2018_07_07()
        {
            // The column is added in its own command, before the UPDATE below. SQL Server compiles
            // a whole batch before running it, so an UPDATE in the same batch would be rejected
            // for naming a column that does not exist yet.
            db.ExecuteStoreCommand("ALTER TABLE Productores ADD Declarante_cosecha BIT NULL");
            // Marks every existing producer as a declarant. The column is dropped again by
            // Actualizacion_2018_07_10.
            db.ExecuteStoreCommand("update Productores set Declarante_cosecha=1");
            // Gives Series_op two nullable links into Libros, one for outgoing and one for
            // incoming wine. Both use NO ACTION, so a Libros row cannot be deleted, and its Codigo
            // cannot be changed, while any series refers to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_op ADD
	                                    Fk_libro_salidas_vino int NULL,
	                                    Fk_libro_entrada_vino int NULL
                                    ;
                                    ALTER TABLE dbo.Series_op ADD CONSTRAINT
	                                    FK_Series_op_Libros_salidas FOREIGN KEY
	                                    (
	                                    Fk_libro_salidas_vino
	                                    ) REFERENCES dbo.Libros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Series_op ADD CONSTRAINT
	                                    FK_Series_op_Libros_entrada FOREIGN KEY
	                                    (
	                                    Fk_libro_entrada_vino
	                                    ) REFERENCES dbo.Libros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ");
        }
        [DateTime("08/07/2018")]
        public void Actualizacion_2018_07_08()
        {
            // Adds a nullable bit to Parametros. Existing rows get NULL, not 0.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD No_validar_ni_imprimir_alb_venta_al_facturarlo BIT NULL");
        }
        [DateTime("10/07/2018")]
        public void Actualizacion_2018_07_10()
        {
            // The sys.columns lookup makes the drop conditional. A database where
            // Declarante_cosecha was never created, or was already removed, passes through without
            // an error instead of failing on DROP COLUMN.
            db.ExecuteStoreCommand(@"IF EXISTS (
                                          SELECT * 
                                          FROM   sys.columns 
                                          WHERE  object_id = OBJECT_ID(N'[dbo].[Productores]') 
                                                 AND name = 'Declarante_cosecha'
                                        )  ALTER TABLE dbo.Productores DROP COLUMN Declarante_cosecha");
        }
        [DateTime("11/07/2018")]
        public void Actualizacion_2018_07_11()
        {
            // The primary key is a uniqueidentifier, so callers must supply the Id on insert: the
            // table defines no default for it. The same batch also adds the ug_fe bit to
            // Parametros, so a failure in the table part leaves that column unadded.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Firmas_documentos
                                        (
                                        Id uniqueidentifier NOT NULL,
	                                    SerieTipoDoc nvarchar(4) NULL,
	                                    Serie nvarchar(4) NULL,
	                                    Numero bigint NULL,
	                                    Aux_unique uniqueidentifier NULL,
	                                    Aux_linea int NULL,
                                        Usuario nvarchar(20) NULL,
	                                    Fecha_hora datetime NULL,
	                                    Clave nvarchar(100) NULL,
	                                    Observaciones nvarchar(200) NULL
	                                    )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Firmas_documentos ADD CONSTRAINT
                                        PK_Firmas_documentos PRIMARY KEY CLUSTERED
                                        (
                                        Id

                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ;
                                    ALTER TABLE Parametros ADD ug_fe BIT NULL

                                    ");
        }
        [DateTime("12/07/2018")]
        public void Actualizacion_2018_07_12()
        {
            // The primary key constraint is named PK_Table_2, not after its table. Any later step
            // that drops or rebuilds it has to use that exact name.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.SerieTipoDoc_param
                                (
                                SerieTipoDoc nvarchar(4) NOT NULL,
                                Numero_firmas tinyint NULL
	                            )  ON[PRIMARY]
                            ;
                            ALTER TABLE dbo.SerieTipoDoc_param ADD CONSTRAINT
                                PK_Table_2 PRIMARY KEY CLUSTERED
                                (
                                SerieTipoDoc

                                ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
        [DateTime("13/07/2018")]
        public void Actualizacion_2018_07_13()
        {
            // Both new columns are decimal(5,2): three integer digits and two decimals, so values
            // range up to 999.99. An insert of 1000 fails with an arithmetic overflow.
            db.ExecuteStoreCommand("ALTER TABLE Op ADD Grado_enologico decimal(5,2) NULL ,Grado_etiqueta decimal(5,2) NULL");
        }
        [DateTime("14/07/2018")]
        public void Actualizacion_2018_07_14()
        {
        }
        [DateTime("15/07/2018")]
        public void Actualizacion_2018_07_15()
        {
            // Repeats for Series_copages the pair of NO ACTION links into Libros that
            // Actualizacion_2018_07_07 gave Series_op. The constraint names differ, so the two
            // sets coexist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_copages ADD
	                                    Fk_libro_salidas_vino int NULL,
	                                    Fk_libro_entrada_vino int NULL
                                    ;
                                    ALTER TABLE dbo.Series_copages ADD CONSTRAINT
	                                    FK_Series_copages_Libros_salidas FOREIGN KEY
	                                    (
	                                    Fk_libro_salidas_vino
	                                    ) REFERENCES dbo.Libros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Series_copages ADD CONSTRAINT
	                                    FK_Series_copages_Libros_entrada FOREIGN KEY
	                                    (
	                                    Fk_libro_entrada_vino
	                                    ) REFERENCES dbo.Libros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ");
        }
        [DateTime("16/07/2018")]
        public void Actualizacion_2018_07_16()
        {
            // Adds a second movement-type code to Parametros, this one for copages, alongside the
            // one added on 06/07. Like that one, it has no referential actions, so it defaults to
            // NO ACTION.
            string ssql = @"ALTER TABLE dbo.Parametros ADD
	                    Fk_libros_tipo_mov_copage nvarchar(4) NULL
                        ;
                        ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos_copage FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_copage
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    )";
            db.ExecuteStoreCommand(ssql);
        }
        [DateTime("17/07/2018")]
        public void Actualizacion_2018_07_17()
        {
            // decimal(15,2) holds up to thirteen integer digits with two decimals. Existing rows
            // start as NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas_articulos ADD Cantidad_facturar decimal (15, 2) NULL");
        }
        [DateTime("18/07/2018")]
        public void Actualizacion_2018_07_18()
        {
            // Both stored procedure calls come before any DROP COLUMN. SQL Server refuses to drop
            // a column while a default constraint is still bound to it, and these two are the
            // columns dropped last below.
            db.ExecuteStoreCommand("EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Requiere_ssl'");
            db.ExecuteStoreCommand("EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Utilizar_mapi'");
            // Each column is dropped in a separate command. If one drop fails, the drops before it
            // have already taken effect.
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Servidor_correo_smtp");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Direccion_correo_saliente");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Nombre_usuario_correo");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Password_correo");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Utilizar_mapi");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Requiere_ssl");
        }
        [DateTime("19/07/2018")]
        public void Actualizacion_2018_07_19()
        {
        }
        [DateTime("20/07/2018")]
        public void Actualizacion_2018_07_20()
        {

        }
        [DateTime("21/07/2018")]
        public void Actualizacion_2018_07_21()
        {
            // Fills open-ended discount date ranges with fixed bounds so that range comparisons
            // never meet NULL. A row with no Fecha_desde becomes valid from 1 January 2000.
            // Because day and month are both 01, the literal gives the same date whether the
            // server reads it as day-month or month-day.
            db.ExecuteStoreCommand("update Dtos_grupos_articulo_persona set Fecha_desde = '01-01-2000' where Fecha_desde IS NULL");
            db.ExecuteStoreCommand("update Dtos_grupos_articulo_persona set Fecha_hasta = '01-01-2099' where Fecha_hasta IS NULL");
            // Applies the same bounds, with the same literals, to the per-article discounts.
            db.ExecuteStoreCommand("update Dtos_articulo_persona set Fecha_desde = '01-01-2000' where Fecha_desde IS NULL");
            db.ExecuteStoreCommand("update Dtos_articulo_persona set Fecha_hasta = '01-01-2099' where Fecha_hasta IS NULL");
        }
        [DateTime("22/07/2018")]
        public void Actualizacion_2018_07_22()
        {
            db.ExecuteStoreCommand("ALTER TABLE  Parametros ADD Auditoria_menus BIT NULL,Auditoria_menus_usuarios nvarchar(400)");
        }
        [DateTime("23/07/2018")]
        public void Actualizacion_2018_07_23()
        {
            // Uses an ordinary string with escaped line breaks, not a verbatim one. The resulting
            // ALTER TABLE is equivalent either way.
            db.ExecuteStoreCommand ("ALTER TABLE dbo.Fichajes ADD\r\n                                Fecha_entrada_ofi datetime NULL,\r\n                                Fecha_salida_ofi datetime NULL");
            // Perfiles_jornadas and its primary key on Id must exist before the next command,
            // which gives Operarios a foreign key to that Id.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Perfiles_jornadas
	                                (
	                                Id nvarchar(10) NOT NULL,
	                                Descripcion nvarchar(200) NULL
	                                )  ON [PRIMARY];
                                ALTER TABLE dbo.Perfiles_jornadas ADD CONSTRAINT
	                                PK_Perfiles_jornadas PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ");
            // Adds four nullable columns to Operarios in one batch. Three of them get NO ACTION
            // foreign keys to Perfiles_jornadas, Proyecto and Tipo_incidencia. Deleting a
            // referenced profile, project or incident type therefore fails while any operator
            // still points at it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD
	                                    Num_afiliacion_ss nvarchar(30) NULL,
	                                    Fk_perfil_jornada nvarchar(10) NULL,
	                                    Fk_proyecto nvarchar(20) NULL,
	                                    Fk_tipo_indicencia nvarchar(4) NULL
                                    ;
                                    ALTER TABLE dbo.Operarios ADD CONSTRAINT
	                                    FK_Operarios_Perfiles_jornadas FOREIGN KEY
	                                    (
	                                    Fk_perfil_jornada
	                                    ) REFERENCES dbo.Perfiles_jornadas
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Operarios ADD CONSTRAINT
	                                    FK_Operarios_Proyecto FOREIGN KEY
	                                    (
	                                    Fk_proyecto
	                                    ) REFERENCES dbo.Proyecto
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Operarios ADD CONSTRAINT
	                                    FK_Operarios_Tipo_incidencia FOREIGN KEY
	                                    (
	                                    Fk_tipo_indicencia
	                                    ) REFERENCES dbo.Tipo_incidencia
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
            // The composite primary key (Fk_perfil_jornada, Tramo) allows one row per tramo number
            // within a profile. With Tramo a tinyint, numbers run from 0 to 255. The foreign key
            // is created with ON DELETE NO ACTION here and rebuilt with CASCADE by
            // Actualizacion_2018_09_02.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Perfiles_jornadas_tramos
	                                (
	                                Fk_perfil_jornada nvarchar(10) NOT NULL,
	                                Tramo tinyint NOT NULL,
	                                Hora_entrada time(7) NULL,
	                                Hora_salida time(7) NULL,
	                                Minutos_descanso int NULL,
	                                Descanso_retribuido bit NULL,
	                                Horas_efectivas decimal(5, 2) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Perfiles_jornadas_tramos ADD CONSTRAINT
	                                PK_Perfiles_jornadas_tramos PRIMARY KEY CLUSTERED 
	                                (
	                                Fk_perfil_jornada,
	                                Tramo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Perfiles_jornadas_tramos ADD CONSTRAINT
	                                FK_Perfiles_jornadas_tramos_Perfiles_jornadas FOREIGN KEY
	                                (
	                                Fk_perfil_jornada
	                                ) REFERENCES dbo.Perfiles_jornadas
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        [DateTime("24/07/2018")]
        public void Actualizacion_2018_07_24()
        {
            // Id_fichaje and Pwd_fichaje hold at most four characters each.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD
                            Id_fichaje nvarchar(4) NULL,
	                        Pwd_fichaje nvarchar(4) NULL");
            // Derives each operator's Id_fichaje from the last four characters of Codigo. For
            // example, Codigo OP00123 gives 0123, and a code shorter than four characters is
            // copied whole. This runs as its own command, after the columns exist, for the same
            // batch-compilation reason as the UPDATE on 07/07.
            db.ExecuteStoreCommand("UPDATE Operarios set Id_fichaje=RIGHT(Codigo,4)");

            // The unique constraint is added only after every row has a value. If two codes end in
            // the same four characters, the ADD CONSTRAINT fails with a duplicate key error. The
            // columns stay added and filled, but without the constraint.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD CONSTRAINT
                            IX_Operarios_id_fichaje UNIQUE NONCLUSTERED
                            (
                            Id_fichaje

                            ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
        [DateTime("25/07/2018")]
        public void Actualizacion_2018_07_25()
        {
            // Extends quality control in one batch. Calidad_lineas gets a conformity code and
            // notes, Parametros_analisis gets texts for conformity and non-conformity, and Calidad
            // gets campaign and brand links. Those links use NO ACTION against Campañas.Codigo and
            // Marca.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calidad_lineas ADD
	                                Conformidad tinyint NULL,
	                                Observaciones nvarchar(500) NULL
                                    ;
                                    ALTER TABLE dbo.Parametros_analisis ADD
	                                    Texto_no_conformidad nvarchar(250) NULL,
	                                    Texto_conformidad nvarchar(250) NULL
                                    ;
                                    ALTER TABLE dbo.Calidad ADD
                                    Fk_campaña int NULL,
	                                    Fk_marca int NULL
                                    ;
                                    ALTER TABLE dbo.Calidad ADD CONSTRAINT
	                                    FK_Calidad_Campañas FOREIGN KEY
	                                    (
	                                    Fk_campaña
	                                    ) REFERENCES dbo.Campañas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Calidad ADD CONSTRAINT
	                                    FK_Calidad_Marca FOREIGN KEY
	                                    (
	                                    Fk_marca
	                                    ) REFERENCES dbo.Marca
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ");
        }
        [DateTime("26/07/2018")]
        public void Actualizacion_2018_07_26()
        {
        }
        [DateTime("27/07/2018")]
        public void Actualizacion_2018_07_27()
        {
            // A tinyint holds 0 to 255. Existing control headers start with NULL.
            db.ExecuteStoreCommand("ALTER TABLE Op_control_pesos_cabecera ADD Tipo_control tinyint NULL");
        }
        [DateTime("28/07/2018")]
        public void Actualizacion_2018_07_28()
        {
            // Adds creation and modification audit columns to Fichajes. They start as NULL on
            // existing rows, since no default is defined.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD
	                                Incidencia_historica bit NULL,
	                                Usuario_creacion nvarchar(50) NULL,
	                                Fecha_creacion datetime NULL,
	                                Usuario_modificacion nvarchar(50) NULL,
	                                Fecha_modificacion datetime NULL
                                    ");
            // Records who created a cash movement and the real time of the entry. Both columns are
            // nullable with no default.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_caja ADD
	                                Usuario nvarchar(50) NULL,
	                                Fecha_real datetime NULL");
        }
        [DateTime("29/07/2018")]
        public void Actualizacion_2018_07_29()
        {

        }
        [DateTime("30/07/2018")]
        public void Actualizacion_2018_07_30()
        {
            // Supervisado starts as NULL here. Actualizacion_2018_09_07 later turns those NULLs
            // into 0 and adds a default of 0.
            db.ExecuteStoreCommand("ALTER TABLE Fichajes ADD Supervisado BIT NULL");
        }
        [DateTime("31/07/2018")]
        public void Actualizacion_2018_07_31()
        {
            // Resizes three columns one command at a time. ALTER COLUMN fails if an existing value
            // is longer than the new size, and once an earlier command has run it stays resized.
            db.ExecuteStoreCommand("ALTER TABLE Parametros_analisis ALTER COLUMN Descripcion nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros_analisis ALTER COLUMN Especificacion nvarchar(500) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros_analisis ALTER COLUMN Observaciones nvarchar(500) NULL");
        }
        [DateTime("01/08/2018")]
        public void Actualizacion_2018_08_31()
        {
            // Each margin is a tinyint, so it accepts only 0 to 255. The code gives no unit for
            // it.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Calculo_horarios_margen_superior tinyint NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Calculo_horarios_margen_inferior tinyint NULL");
        }
        [DateTime("01/09/2018")]
        public void Actualizacion_2018_09_01()
        {
            // Adds weight figures and a section type to Envases. The decimal(10,3) columns hold up
            // to seven integer digits with three decimals. Tipo_seccion must match an existing
            // Tipos_secciones.Codigo or be NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Envases ADD
                                    Peso_nominal decimal(10, 3) NULL,                                    
                                    TU1 decimal(10, 3) NULL,
                                    TU2 decimal(10, 3) NULL,
                                    Tipo_seccion nvarchar(2) NULL
                                ;
                                ALTER TABLE dbo.Envases ADD CONSTRAINT
                                    FK_Envases_Tipos_secciones FOREIGN KEY
                                    (
                                    Tipo_seccion
                                    ) REFERENCES dbo.Tipos_secciones
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION
                                    ");
            // decimal(10,6) leaves four integer digits, so the largest density it can store is
            // 9999.999999.
            db.ExecuteStoreCommand("ALTER TABLE Tipos_Secciones ADD Densidad decimal(10,6) NULL");
        }
        [DateTime("02/09/2018")]
        public void Actualizacion_2018_09_02()
        {
            // Adds a nullable bit to Documentacion_tipos.
            db.ExecuteStoreCommand("ALTER TABLE Documentacion_tipos ADD Mostrar_ficha_tecnica BIT NULL");

            // The foreign key is dropped and recreated under the same name. The drop has to come
            // first, because two constraints cannot share a name. After this step, deleting a
            // Perfiles_jornadas row also deletes all its tramos instead of failing. Changes to Id
            // are still blocked while tramos exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas_tramos
                                        DROP CONSTRAINT FK_Perfiles_jornadas_tramos_Perfiles_jornadas
                                    ;                                    
                                    ALTER TABLE dbo.Perfiles_jornadas_tramos ADD CONSTRAINT
                                        FK_Perfiles_jornadas_tramos_Perfiles_jornadas FOREIGN KEY
                                        (
                                        Fk_perfil_jornada

                                        ) REFERENCES dbo.Perfiles_jornadas
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  CASCADE");
        }
        [DateTime("03/09/2018")]
        public void Actualizacion_2018_09_03()
        {
            // Adds a nullable four-character Id_auxiliar to Personas_direcciones.
            db.ExecuteStoreCommand("ALTER TABLE Personas_direcciones ADD Id_auxiliar nvarchar(4) NULL");
        }
        [DateTime("04/09/2018")]
        public void Actualizacion_2018_09_04()
        {
            // Adds a nullable bit to Parametros. Existing rows get NULL.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Comprobacion_linea_pedido_parcial_en_carga BIT NULL");
        }

        [DateTime("05/09/2018")]
        public void Actualizacion_2018_09_05()
        {
            // decimal(5,2) caps a proportion at 999.99. The change fails if any stored value does
            // not fit.
            db.ExecuteStoreCommand("ALTER TABLE Lotes_variedades ALTER COLUMN Proporcion decimal(5,2) NULL");
            // Adds a nullable bit to Series_copages, named as it stands.
            db.ExecuteStoreCommand("ALTER TABLE Series_copages ADD Control_lotes_varieades bit NULL");
        }
        [DateTime("06/09/2018")]
        public void Actualizacion_2018_09_06()
        {
            // Gives each tramo a second set of entry, exit, break and effective-hours fields,
            // mirroring the columns created on 23/07. The effective hours use the same
            // decimal(5,2) range.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas_tramos ADD
	                    Hora_entrada_ofi time(7) NULL,
	                    Hora_salida_ofi time(7) NULL,
	                    Minutos_descanso_ofi int NULL,
	                    Descanso_retribuido_ofi bit NULL,
	                    Horas_efectivas_ofi decimal(5, 2) NULL");
        }
        [DateTime("07/09/2018")]
        public void Actualizacion_2018_09_07()
        {
            // Adds a nullable tinyint Origen to Fichajes.
            db.ExecuteStoreCommand("ALTER TABLE Fichajes ADD Origen tinyint NULL");
            // Existing NULLs are set to 0 first. The default added next applies only to rows
            // inserted afterwards and does not change rows already stored.
            db.ExecuteStoreCommand("update fichajes set supervisado=0 WHERE Supervisado IS NULL");
            // New clock-ins that leave Supervisado out are stored as 0. A row that supplies NULL
            // explicitly still stores NULL.
            db.ExecuteStoreCommand("ALTER TABLE [dbo].[Fichajes] ADD  CONSTRAINT [DF_Fichajes_supervisado]  DEFAULT ((0)) FOR [Supervisado]");
        }
        [DateTime("08/09/2018")]
        public void Actualizacion_2018_09_08()
        {
            // With no NULL or NOT NULL given, nullability follows the session's ANSI settings.
            db.ExecuteStoreCommand("ALTER TABLE Calidad ADD Id_referencia nvarchar(50)");
        }
        [DateTime("09/09/2018")]
        public void Actualizacion_2018_09_09()
        {
            // The column and its foreign key go in two commands, so the constraint runs only after
            // the column exists. A person referenced by a clock-in cannot be deleted, and their
            // Codigo cannot be changed.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fichajes ADD Fk_persona nvarchar(15) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fichajes ADD CONSTRAINT FK_Fichajes_Personas FOREIGN KEY (Fk_persona) REFERENCES dbo.Personas (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION");
        }
        [DateTime("10/09/2018")]
        public void Actualizacion_2018_09_10()
        {
            Globales.ClsEstado<bool> tipoEntidad = new Globales.ClsEstado<bool>();
            System.Reflection.Assembly existingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Reads the SQL script embedded in the assembly under this exact resource name. If no
            // resource has that name, GetManifestResourceStream returns null and the StreamReader
            // constructor throws.
            var readerSQL = new System.IO.StreamReader(existingAssembly.GetManifestResourceStream("CalreNix.Scripts.Script_Paises.sql"));

            var contentSQL = readerSQL.ReadToEnd();
            // The text passed on to the split is whatever QuitaEspaciosFinal returns.
            contentSQL = QuitaEspaciosFinal(contentSQL);

            // GO is a batch separator for client tools, not a T-SQL statement, so the script is
            // cut into batches and each is sent on its own. The match is case-sensitive, needs GO
            // to be followed by CRLF, and ignores context. An uppercase GO followed by a bare LF
            // stays inside the text, and RemoveEmptyEntries drops the empty pieces between
            // consecutive separators.
            List<String> itemsSQL = contentSQL.Split(new[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // Runs the batches in script order. A batch that depends on an earlier one fails if
            // that earlier batch failed.
            foreach (var item in itemsSQL)
            {
                // The empty catch skips any batch that raises an error and continues with the
                // next. The method therefore completes even when every batch fails, and it reports
                // nothing about which batches were applied.
                try
                {
                    db.ExecuteStoreCommand(item);
                }
                catch (Exception)
                {

                }
            }
            // The reader is closed only after the loop. Because the loop catches every exception
            // itself, execution reaches these calls even when batches fail.
            readerSQL.Close();
            readerSQL.Dispose();
        }
        [DateTime("11/09/2018")]
        public void Actualizacion_2018_09_11()
        {
            // Adds entry and exit margin times to each tramo. time with no precision defaults to
            // time(7), matching the other time columns.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Perfiles_jornadas_tramos ADD Hora_entrada_margen time NULL,Hora_salida_margen Time NULL");
            // Tipos_contrato and its primary key are created before Operarios gets its link to
            // them. With ON UPDATE CASCADE, renaming a contract code updates every operator using
            // it. With ON DELETE NO ACTION, a contract type cannot be deleted while any operator
            // still refers to it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Tipos_contrato
                                        (
                                        Codigo nvarchar(4) NOT NULL,
                                        Descripcion nvarchar(100) NULL
                                        )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Tipos_contrato ADD CONSTRAINT
                                        PK_Tipos_contrato PRIMARY KEY CLUSTERED
                                        (
                                        Codigo
                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                        ;
                                        ALTER TABLE dbo.Operarios ADD
	                                        Fk_tipo_contrato nvarchar(4) NULL
                                        ;
                                        ALTER TABLE dbo.Operarios ADD CONSTRAINT
	                                        FK_Operarios_Tipos_contrato FOREIGN KEY
	                                        (
	                                        Fk_tipo_contrato
	                                        ) REFERENCES dbo.Tipos_contrato
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  CASCADE 
	                                         ON DELETE  NO ACTION 
	                                        ");
        }
    }
}

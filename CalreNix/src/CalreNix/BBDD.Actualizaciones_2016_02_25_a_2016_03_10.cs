/*
 * Schema migration steps for a SQL Server database, written as public methods on the partial BBDD
 * class. Each method is tagged with a DateTime attribute holding a day string, and each sends
 * hand-written DDL to db.ExecuteStoreCommand one statement at a time, in the order written. Two
 * parallel structures are built. The first is costing-sheet operations and their components under
 * Escandallo_cabecera. The second is order operations with machines, components, operators and a
 * time log under Op. One step rebuilds the machine table and the weighing-control header by
 * copying into Tmp_ tables, dropping the originals and renaming. Several steps need objects or
 * constraint names made by earlier ones, and no CREATE or ADD checks for existence, so each step
 * can run only once and only after its predecessors.
 */
using System;
using System.Data.SqlClient;

namespace CalreNix {
    public partial class BBDD {
    #region ACTUALIZACIONES

        /// <summary>
        /// Creates the costing-sheet operation table and its component table. Each table gets its
        /// primary key before anything references it, because a foreign key needs a primary or
        /// unique key on the referenced column.
        /// </summary>
        [DateTime("25/02/2016")]
        public void Actualizacion_2016_02_25 () {
        String consulta = @"CREATE TABLE dbo.Escandallo_operaciones
            (
            Id uniqueidentifier NOT NULL,
            Fk_escandallo_cabecera uniqueidentifier NULL,
            Fk_operacion nvarchar(10) NULL,
            Desc_escandallo_operacion nvarchar(100) NULL,
            Orden smallint NULL,
            Observaciones nvarchar(300) NULL,
            Minutos int NULL,
            Tipo_tiempo tinyint NULL,
            Fecha_modificacion datetime NULL,
            Usuario_modificacion nvarchar(30) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);
            
            // The key column Id is declared NOT NULL above, which a primary key requires. The key
            // is clustered, so rows are stored in Id order.
            consulta = @"ALTER TABLE dbo.Escandallo_operaciones ADD CONSTRAINT
            PK_Escandallo_operaciones PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);
            
            // ON DELETE CASCADE: deleting a costing-sheet header removes its operation rows, and
            // the cascade on the component table then removes their components.
            // Fk_escandallo_cabecera is nullable, and a NULL value is never checked against the
            // parent.
            consulta = @"ALTER TABLE dbo.Escandallo_operaciones ADD CONSTRAINT
            FK_Escandallo_operaciones_Escandallo_cabecera FOREIGN KEY
            (
            Fk_escandallo_cabecera
            ) REFERENCES dbo.Escandallo_cabecera
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(consulta);

            // decimal(15, 6) holds up to 9 digits before the point and 6 after, for example
            // 123456789.123456.
            consulta = @"CREATE TABLE dbo.Escandallo_oper_comp
            (
            Id uniqueidentifier NOT NULL,
            Fk_escandallo_operaciones uniqueidentifier NULL,
            Fk_articulo_operacion nvarchar(15) NULL,
            Cantidad decimal(15, 6) NULL,
            Orden smallint NULL,
            Observaciones nvarchar(300) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);
            
            consulta = @"ALTER TABLE dbo.Escandallo_oper_comp ADD CONSTRAINT
            PK_Escandallo_oper_comp PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);
            
            // Needs PK_Escandallo_operaciones from earlier in this method, so the order of these
            // statements cannot be swapped.
            consulta = @"ALTER TABLE dbo.Escandallo_oper_comp ADD CONSTRAINT
            FK_Escandallo_oper_comp_Escandallo_operaciones FOREIGN KEY
            (
            Fk_escandallo_operaciones
            ) REFERENCES dbo.Escandallo_operaciones
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(consulta);
            
            // NO ACTION: an Articulos row still named by any component row cannot be deleted. The
            // column is nvarchar(15), the same width as the other Articulos references in this
            // file.
            consulta = @"ALTER TABLE dbo.Escandallo_oper_comp ADD CONSTRAINT
            FK_Escandallo_oper_comp_Articulos FOREIGN KEY
            (
            Fk_articulo_operacion
            ) REFERENCES dbo.Articulos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION 
            ";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Rebuilds Maquina as Maquinas and rebuilds OP_control_pesos_cabecera, with both
        /// machine-code columns typed nvarchar(10). For each table it creates a Tmp_ table, copies
        /// the rows, drops the old table and renames the new one. Every constraint touching the old
        /// tables is dropped first and re-created under the same name at the end.
        /// </summary>
        [DateTime("26/02/2016")]
        public void Actualizacion_2016_02_26()
        {
            //Eliminamos la referencia a las personas
            String consulta  = @"ALTER TABLE dbo.OP_control_pesos_cabecera DROP CONSTRAINT FK_OP_control_pesos_cabecera_Personas";
            // Re-created under the same name on the rebuilt header near the end of this method.
            db.ExecuteStoreCommand(consulta);
            //Eliminamos la referencia a las OPs
            consulta = @"ALTER TABLE dbo.OP_control_pesos_cabecera	DROP CONSTRAINT FK_OP_control_pesos_cabecera_op";
            db.ExecuteStoreCommand(consulta);
            //Eliminamos la referencia a los articulos
            consulta = @"ALTER TABLE dbo.OP_control_pesos_cabecera	DROP CONSTRAINT FK_OP_control_pesos_cabecera_Articulos";
            db.ExecuteStoreCommand(consulta);
            //creamos una tabla temporal maquinas virtuales
            consulta = @"CREATE TABLE dbo.Tmp_Maquinas
            (
            Codigo nvarchar(10) NOT NULL,
            Descripcion nvarchar(150) NULL,
            Num_muestras_minimo smallint NULL
            )  ON [PRIMARY]";
            // Holds the final column types. It is renamed later to Maquinas, the plural name that
            // the rest of this file references.
            db.ExecuteStoreCommand(consulta);
            //copiamos el contenido de la tabla maquinas a la virtual
            consulta = @"IF EXISTS(SELECT * FROM dbo.Maquina) EXEC('INSERT INTO dbo.Tmp_Maquinas (Codigo, Descripcion, Num_muestras_minimo)
            SELECT CONVERT(nvarchar(10), Codigo), Descripcion, Num_muestras_minimo FROM dbo.Maquina WITH (HOLDLOCK TABLOCKX)')";
            // IF EXISTS skips the copy when Maquina is empty, and the INSERT sits inside EXEC so
            // it is compiled only when it runs. HOLDLOCK TABLOCKX keeps an exclusive lock on the
            // source until the transaction ends, so no rows change mid-copy. CONVERT casts Codigo
            // to nvarchar(10) to fit the new key column.
            db.ExecuteStoreCommand(consulta);
            //Eliminamos la referencia en control de pesos cabecera a la antigua maquinas
            consulta = @"ALTER TABLE dbo.OP_control_pesos_cabecera	DROP CONSTRAINT FK_OP_control_pesos_cabecera_Maquina";
            // Must come before DROP TABLE: SQL Server will not drop a table that a foreign key
            // still references.
            db.ExecuteStoreCommand(consulta);
            //Eliminamos la tabla maquinas
            consulta = @"DROP TABLE dbo.Maquina";
            db.ExecuteStoreCommand(consulta);
            //Renombramos la tabla virtual
            consulta = @"EXECUTE sp_rename N'dbo.Tmp_Maquinas', N'Maquinas', 'OBJECT' ";
            // The OBJECT type makes sp_rename rename the table itself. After this the old singular
            // name Maquina no longer exists.
            db.ExecuteStoreCommand(consulta);
            //Establecemos la clave primaria de la tabla
            consulta = @"ALTER TABLE dbo.Maquinas ADD CONSTRAINT
            PK_Maquina PRIMARY KEY CLUSTERED 
            (
            Codigo
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            // Added only after the rename, so the key belongs to the table under its final name.
            // The key keeps the singular name PK_Maquina.
            db.ExecuteStoreCommand(consulta);
            //Eliminamos el valor por defecto de las columnas de control de pesos
            consulta = @"ALTER TABLE dbo.OP_control_pesos_cabecera	DROP CONSTRAINT DF__OP_contro__Muest__208380B0";
            // These named defaults are dropped so the same names can be attached to the Tmp_
            // table. Constraint names must be unique within a schema, so adding them while the old
            // ones exist would fail.
            db.ExecuteStoreCommand(consulta);
            consulta = @"ALTER TABLE dbo.OP_control_pesos_cabecera	DROP CONSTRAINT DF__OP_contro__Passw__4303813D";
            db.ExecuteStoreCommand(consulta);
            //Creamos la tabla temporal control de pesos
            consulta = @"CREATE TABLE dbo.Tmp_OP_control_pesos_cabecera
            (
            Id uniqueidentifier NOT NULL,
            OP nvarchar(20) NULL,
            Fk_articulo nvarchar(15) NULL,
            Tara decimal(15, 6) NULL,
            Peso decimal(15, 6) NULL,
            Fk_cliente nvarchar(15) NULL,
            Fecha datetime NULL,
            Fecha_cierre datetime NULL,
            Peso_teorico decimal(15, 6) NULL,
            Fk_maquina nvarchar(10) NULL,
            Muestreo_previo_cerrado bit NOT NULL,
            Peso_minimo decimal(15, 6) NULL,
            Password_cierre_OP_incorrecto bit NULL,
            Fk_op uniqueidentifier NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);
            //Asignamos los valores por defecto a la tabla temporal
            consulta = @"ALTER TABLE dbo.Tmp_OP_control_pesos_cabecera ADD CONSTRAINT	DF__OP_contro__Muest__208380B0 DEFAULT ((0)) FOR Muestreo_previo_cerrado";
            // The copy below lists every column, so these zero defaults only fill rows inserted
            // later without a value. This matters for Muestreo_previo_cerrado, which is NOT NULL.
            db.ExecuteStoreCommand(consulta);
            consulta = @"ALTER TABLE dbo.Tmp_OP_control_pesos_cabecera ADD CONSTRAINT	DF__OP_contro__Passw__4303813D DEFAULT ((0)) FOR Password_cierre_OP_incorrecto";
            db.ExecuteStoreCommand(consulta);
            //Copiamos los valores de OP control de pesos a la virtual
            consulta = @"IF EXISTS(SELECT * FROM dbo.OP_control_pesos_cabecera)
            EXEC('INSERT INTO dbo.Tmp_OP_control_pesos_cabecera (Id, OP, Fk_articulo, Tara, Peso, Fk_cliente, Fecha, Fecha_cierre, Peso_teorico, Fk_maquina, Muestreo_previo_cerrado, Peso_minimo, Password_cierre_OP_incorrecto, Fk_op)
            SELECT Id, OP, Fk_articulo, Tara, Peso, Fk_cliente, Fecha, Fecha_cierre, Peso_teorico, CONVERT(nvarchar(10), Fk_maquina), Muestreo_previo_cerrado, Peso_minimo, Password_cierre_OP_incorrecto, Fk_op FROM dbo.OP_control_pesos_cabecera WITH (HOLDLOCK TABLOCKX)')";
            // Same guarded, locked copy as for machines. Id values carry over unchanged, so
            // OP_control_pesos_linea rows still match their header through Fk_cabecera once that
            // key is re-added. Fk_maquina is converted to nvarchar(10) to match Maquinas.Codigo.
            db.ExecuteStoreCommand(consulta);
            //Eliminamos la referencia en control de pesos linea a la antigua cabecera
            consulta = @"ALTER TABLE dbo.OP_control_pesos_linea DROP CONSTRAINT FK_OP_control_pesos_linea_OP_control_pesos_cabecera";
            // Required before the DROP below, for the same reason as the Maquina key: a referenced
            // table cannot be dropped.
            db.ExecuteStoreCommand(consulta);
            //Eliminar tabla cabecera
            consulta = @" DROP TABLE dbo.OP_control_pesos_cabecera";
            db.ExecuteStoreCommand(consulta);
            //renombramos la tabla virtual
            consulta = @"EXECUTE sp_rename N'dbo.Tmp_OP_control_pesos_cabecera', N'OP_control_pesos_cabecera', 'OBJECT' ";
            // From here on, OP_control_pesos_cabecera names the new table, and every constraint
            // below is attached to it.
            db.ExecuteStoreCommand(consulta);
            //asignamos la clave primaria
            consulta = @" ALTER TABLE dbo.OP_control_pesos_cabecera ADD CONSTRAINT
            PK_OP_control_pesos_cabecera PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            // The primary key must exist before OP_control_pesos_linea can reference Id again at
            // the end of this method.
            db.ExecuteStoreCommand(consulta);
            //Asignamos la clave foranea articulo
            consulta = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD CONSTRAINT
            FK_OP_control_pesos_cabecera_Articulos FOREIGN KEY
            (
            Fk_articulo
            ) REFERENCES dbo.Articulos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consulta);
            //asignamos la clave foranea maquina
            consulta = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD CONSTRAINT
            FK_OP_control_pesos_cabecera_Maquina FOREIGN KEY
            (
            Fk_maquina
            ) REFERENCES dbo.Maquinas
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            // Fk_maquina and Maquinas.Codigo are now both nvarchar(10). SQL Server requires
            // matching type and length for a foreign key.
            db.ExecuteStoreCommand(consulta);
            // CASCADE: deleting an Op row removes its weighing headers, and the cascading key from
            // OP_control_pesos_linea then removes their lines.
            consulta = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD CONSTRAINT
            FK_OP_control_pesos_cabecera_op FOREIGN KEY
            (
            Fk_op
            ) REFERENCES dbo.Op
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(consulta);
            consulta = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD CONSTRAINT
            FK_OP_control_pesos_cabecera_Personas FOREIGN KEY
            (
            Fk_cliente
            ) REFERENCES dbo.Personas
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consulta);
            //Relacionamos con la nueva cabecera
            consulta = @"ALTER TABLE dbo.OP_control_pesos_linea ADD CONSTRAINT
            FK_OP_control_pesos_linea_OP_control_pesos_cabecera FOREIGN KEY
            (
            Fk_cabecera
            ) REFERENCES dbo.OP_control_pesos_cabecera
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(consulta);

        }

        /// <summary>
        /// Creates the order-operation table and its child tables for machines, components and
        /// operators. Each has a clustered key on Id and a cascading key to Op_operaciones. For
        /// example, deleting one Op row removes its Op_operaciones rows, and through them every
        /// machine, component and operator row linked to those operations.
        /// </summary>
        [DateTime("27/02/2016")]
        public void Actualizacion_2016_02_27()
        {
            String consulta = @"CREATE TABLE dbo.Op_operaciones
            (
            Id uniqueidentifier NOT NULL,
            Fk_op uniqueidentifier NULL,
            Fk_operacion nvarchar(10) NULL,
            Desc_escandallo_operacion nvarchar(100) NULL,
            Orden smallint NULL,
            Observaciones nvarchar(300) NULL,
            Minutos int NULL,
            Tipo_tiempo tinyint NULL
            )  ON [PRIMARY]";
            // This table must exist with its primary key before any of the three child tables
            // below can reference it.
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones ADD CONSTRAINT
            PK_Op_operaciones PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones ADD CONSTRAINT
            FK_Op_operaciones_Op FOREIGN KEY
            (
            Fk_op
            ) REFERENCES dbo.Op
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(consulta);

            // NO ACTION: an operation code used by any order operation cannot be removed from
            // Operaciones.
            consulta = @"ALTER TABLE dbo.Op_operaciones ADD CONSTRAINT
            FK_Op_operaciones_Operaciones FOREIGN KEY
            (
            Fk_operacion
            ) REFERENCES dbo.Operaciones
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consulta);

            consulta = @"CREATE TABLE dbo.Op_operaciones_maquinas
            (
            Id uniqueidentifier NOT NULL,
            Fk_op_operaciones uniqueidentifier NULL,
            Fk_maquina nvarchar(10) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones_maquinas ADD CONSTRAINT
            PK_Op_operaciones_maquinas PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones_maquinas ADD CONSTRAINT
            FK_Op_operaciones_maquinas_Op_operaciones FOREIGN KEY
            (
            Fk_op_operaciones
            ) REFERENCES dbo.Op_operaciones
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(consulta);

            // This constraint ties Id to the Id column of its own table. The next step drops it by
            // this exact name and reuses the name for a key on Fk_maquina.
            consulta = @"ALTER TABLE dbo.Op_operaciones_maquinas ADD CONSTRAINT
            FK_Op_operaciones_maquinas_Op_operaciones_maquinas FOREIGN KEY
            (
            Id
            ) REFERENCES dbo.Op_operaciones_maquinas
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consulta);

            consulta = @"CREATE TABLE dbo.Op_operaciones_comp
            (
            Id uniqueidentifier NOT NULL,
            Fk_op_operaciones uniqueidentifier NULL,
            Fk_articulo_operacion nvarchar(15) NULL,
            Cantidad_unitaria decimal(15, 6) NULL,
            Cantidad decimal(15, 6) NULL,
            Orden smallint NULL,
            Observaciones nvarchar(300) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones_comp ADD CONSTRAINT
            PK_Op_operaciones_comp PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones_comp ADD CONSTRAINT
            FK_Op_operaciones_comp_Op_operaciones FOREIGN KEY
            (
            Fk_op_operaciones
            ) REFERENCES dbo.Op_operaciones
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            // Cascades from Op_operaciones, so component rows disappear together with their order
            // operation.
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones_comp ADD CONSTRAINT
            FK_Op_operaciones_comp_Articulos FOREIGN KEY
            (
            Fk_articulo_operacion
            ) REFERENCES dbo.Articulos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consulta);

            consulta = @"CREATE TABLE dbo.Op_operaciones_operarios
            (
            Id uniqueidentifier NOT NULL,
            Fk_op_operaciones uniqueidentifier NULL,
            Fk_operario nvarchar(10) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones_operarios ADD CONSTRAINT
            PK_Op_operaciones_operarios PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones_operarios ADD CONSTRAINT
            FK_Op_operaciones_operarios_Op_operaciones FOREIGN KEY
            (
            Fk_op_operaciones
            ) REFERENCES dbo.Op_operaciones
            (
            Id
            ) ON UPDATE  NO ACTION 
            ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(consulta);

            // NO ACTION: an operator referenced by any order operation cannot be deleted from
            // Operarios.
            consulta = @"ALTER TABLE dbo.Op_operaciones_operarios ADD CONSTRAINT
            FK_Op_operaciones_operarios_Operarios FOREIGN KEY
            (
            Fk_operario
            ) REFERENCES dbo.Operarios
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Drops the constraint created in the previous step, then re-adds the same name on
        /// Fk_maquina pointing at Maquinas.Codigo, both nvarchar(10). The drop must come first
        /// because the name is reused. This step fails if the previous one has not run, since there
        /// would be nothing to drop.
        /// </summary>
        [DateTime("28/02/2016")]
        public void Actualizacion_2016_02_28()
        {
            String consulta = @"ALTER TABLE dbo.Op_operaciones_maquinas
            DROP CONSTRAINT FK_Op_operaciones_maquinas_Op_operaciones_maquinas";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Op_operaciones_maquinas ADD CONSTRAINT
            FK_Op_operaciones_maquinas_Op_operaciones_maquinas FOREIGN KEY
            (
            Fk_maquina
            ) REFERENCES dbo.Maquinas
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds an operation-group table and a nullable group column on Operaciones. Existing
        /// Operaciones rows get NULL, which the new foreign key accepts, so no backfill is needed.
        /// </summary>
        [DateTime("29/02/2016")]
        public void Actualizacion_2016_02_29()
        {
            String consulta = @"CREATE TABLE dbo.Operaciones_grupos
            (
            Codigo nvarchar(10) NOT NULL,
            Descripcion nvarchar(100) NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Operaciones_grupos ADD CONSTRAINT
            PK_Operaciones_grupos PRIMARY KEY CLUSTERED 
            (
            Codigo
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(consulta);

            // The column has to exist before the constraint below can name it, so these two
            // statements stay in this order.
            consulta = @"ALTER TABLE dbo.Operaciones ADD
            Fk_grupo_operacion nvarchar(10) NULL";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Operaciones ADD CONSTRAINT
            FK_Operaciones_Operaciones_grupos FOREIGN KEY
            (
            Fk_grupo_operacion
            ) REFERENCES dbo.Operaciones_grupos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Same pattern as the operation groups: a code table, then a nullable column on Operarios,
        /// then a key linking them. Existing operators start with NULL.
        /// </summary>
        [DateTime("01/03/2016")]
        public void Actualizacion_2016_03_01()
        {
            String consulta = @"CREATE TABLE dbo.Categorias_profesionales
	        (
	        Codigo nvarchar(10) NOT NULL,
	        Descripcion nvarchar(200) NULL
	        )  ON [PRIMARY]";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Categorias_profesionales ADD CONSTRAINT
	        PK_Categorias_profesionales PRIMARY KEY CLUSTERED 
	        (
	        Codigo
	        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Operarios ADD
	            Fk_categoria_profesional nvarchar(10) NULL";
        db.ExecuteStoreCommand(consulta);

        consulta = @"ALTER TABLE dbo.Operarios ADD CONSTRAINT
	            FK_Operarios_Categorias_profesionales FOREIGN KEY
	            (
	            Fk_categoria_profesional
	            ) REFERENCES dbo.Categorias_profesionales
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";
        db.ExecuteStoreCommand(consulta);

        }

        /// <summary>
        /// Creates a log of quantity and minutes per order operation and operator. It depends on
        /// Op_operaciones from an earlier step and cascades from it, so deleting an order operation
        /// removes its log rows.
        /// </summary>
        [DateTime("02/03/2016")]
        public void Actualizacion_2016_03_02(){
        String consulta = @"CREATE TABLE dbo.Op_operaciones_registro
	(
	Id uniqueidentifier NOT NULL,
	Fk_op_operaciones uniqueidentifier NULL,
	Fk_operario nvarchar(10) NULL,
	Fecha_hora datetime NULL,
	Cantidad decimal(15, 6) NULL,
	Minutos int NULL,
	Observaciones nvarchar(300) NULL
	)  ON [PRIMARY]";
	db.ExecuteStoreCommand(consulta);

	consulta = @"ALTER TABLE dbo.Op_operaciones_registro ADD CONSTRAINT
	PK_Op_operaciones_registro PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
	db.ExecuteStoreCommand(consulta);

	consulta = @"ALTER TABLE dbo.Op_operaciones_registro ADD CONSTRAINT
	FK_Op_operaciones_registro_Op_operaciones FOREIGN KEY
	(
	Fk_op_operaciones
	) REFERENCES dbo.Op_operaciones
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE";
	db.ExecuteStoreCommand(consulta);

	// NO ACTION: an operator with log rows cannot be deleted from Operarios.
	consulta = @"ALTER TABLE dbo.Op_operaciones_registro ADD CONSTRAINT
	FK_Op_operaciones_registro_Operarios FOREIGN KEY
	(
	Fk_operario
	) REFERENCES dbo.Operarios
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
	db.ExecuteStoreCommand(consulta);

        }

        /// <summary>
        /// Adds the Operaciones key to Escandallo_operaciones, matching the one on Op_operaciones.
        /// The constraint is added without NOCHECK, so existing rows whose Fk_operacion has no
        /// Operaciones row make the ALTER fail.
        /// </summary>
        [DateTime("03/03/2016")]
        public void Actualizacion_2016_03_03(){
        String consulta = @"ALTER TABLE dbo.Escandallo_operaciones ADD CONSTRAINT
	FK_Escandallo_operaciones_Operaciones FOREIGN KEY
	(
	Fk_operacion
	) REFERENCES dbo.Operaciones
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
	db.ExecuteStoreCommand(consulta);

        }
            
        /// <summary>
        /// Adds a nullable column, so existing invoice lines get NULL and no default is needed.
        /// </summary>
        [DateTime("04/03/2016")]
        public void Actualizacion_2016_03_04()
        {
            String consulta = @"ALTER TABLE dbo.Facturas_simpl_lineas ADD
							Importe_neto decimal(15, 6) NULL";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Both columns are added in one ALTER, so either both are added or the statement fails as
        /// a whole.
        /// </summary>
        [DateTime("05/03/2016")]
        public void Actualizacion_2016_03_05()
        {
            String consulta = @"ALTER TABLE dbo.Facturas_simpl_ivas ADD
							Imp_dto_esp decimal(15, 6) NULL,
							Imp_dto_pp decimal(15, 6) NULL";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds nullable return fields to Liquidaciones, then links Fk_mot_devolucion to
        /// Motivos_devolucion.Codigo. The foreign key requires the smallint type to match that
        /// column's type.
        /// </summary>
        [DateTime("06/03/2016")]
        public void Actualizacion_2016_03_06()
        {
            String consulta = @"ALTER TABLE [dbo].[Liquidaciones] ADD Dev_serie nvarchar (10) NULL, Dev_numero nvarchar(20) NULL,Dev_descripcion nvarchar(200) NULL,Fk_mot_devolucion smallint NULL";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	                FK_Liquidaciones_mot_devolucion FOREIGN KEY
	                (
	                Fk_mot_devolucion
	                ) REFERENCES dbo.Motivos_devolucion
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Two more nullable datetime columns on Liquidaciones. Existing rows get NULL.
        /// </summary>
        [DateTime("07/03/2016")]
        public void Actualizacion_2016_03_07()
        {
            String consulta = @"ALTER TABLE [dbo].[Liquidaciones] ADD Dev_fecha datetime NULL,Fecha_cerrado datetime NULL";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds five nullable datetime columns to Parametros. Existing rows get NULL until
        /// something writes them.
        /// </summary>
        [DateTime("08/03/2016")]
        public void Actualizacion_2016_03_08()
        {
            String consulta = @"ALTER TABLE dbo.Parametros ADD
	                            Cierre_ped_compra datetime NULL,
	                            Cierre_alb_compra datetime NULL,
                                Cierre_pres_venta datetime NULL,
	                            Cierre_ped_venta datetime NULL,
	                            Cierre_alb_venta datetime NULL";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Adds Importe_neto to Facturas_simpl_ivas. This is a separate table from the
        /// Facturas_simpl_lineas column of the same name added in an earlier step. The statement
        /// fails if the column already exists.
        /// </summary>
        [DateTime("09/03/2016")]
        public void Actualizacion_2016_03_09()
        {
            String consulta =   @"ALTER TABLE dbo.Facturas_simpl_ivas ADD
							 Importe_neto decimal(15, 6) NULL";
            db.ExecuteStoreCommand(consulta);
        }

        /// <summary>
        /// Sets Fk_articulo to nvarchar(15), the width used by every other Articulos reference
        /// here, before adding the key, since a foreign key needs matching type and length. The
        /// ALTER COLUMN fails if an existing value cannot convert to nvarchar(15). The key fails if
        /// any non-null value has no Articulos row.
        /// </summary>
        [DateTime("10/03/2016")]
        public void Actualizacion_2016_03_10()
        {
            String consulta = @"ALTER TABLE Personas_terceros_articulos 
							ALTER COLUMN Fk_articulo nvarchar(15)";
            db.ExecuteStoreCommand(consulta);

            consulta = @"ALTER TABLE dbo.Personas_terceros_articulos ADD CONSTRAINT
						FK_Personas_terceros_articulos_Articulos FOREIGN KEY
						(
						Fk_articulo
						) REFERENCES dbo.Articulos
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(consulta);
        }
        #endregion
    }
}

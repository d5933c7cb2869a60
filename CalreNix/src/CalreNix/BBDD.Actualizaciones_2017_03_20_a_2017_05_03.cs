/*
 * Brings a SQL Server schema forward one step at a time. Each public method of the partial class
 * BBDD sends one or more T-SQL batches through ExecuteStoreCommand to add, alter or drop columns,
 * defaults, indexes, keys and tables, or to backfill data. No method checks whether its objects
 * already exist, so each expects to run once, against the schema the earlier methods leave.
 * Several methods depend on earlier ones. The campaña key needs the cosecha table, clearing
 * Formato_propuesta_lote needs it nullable, and a column and a foreign key added in one method are
 * dropped or rebuilt in later ones.
 */
using System;
using System.Data.SqlClient;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Makes six Personas flag columns BIT NOT NULL with a named default of 0, using the same
        /// four steps for each. The existing default is removed first because a column can hold
        /// only one default constraint, so the later ADD CONSTRAINT would fail otherwise. NULLs are
        /// set to 0 before the ALTER because SQL Server rejects NOT NULL while any row still holds
        /// NULL. For example, a Personas row with Socio NULL ends with Socio 0.
        /// </summary>
        [DateTime("20/03/2017")]
        public void Actualizacion_2017_03_20()
        {
            //socio
            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Socio';
                                    UPDATE Personas SET Socio=0 WHERE Socio IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Socio BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_socio  DEFAULT ((0)) FOR Socio;");
            //cliente
            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Cliente';
                                    UPDATE Personas SET Cliente=0 WHERE Cliente IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Cliente BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Cliente  DEFAULT ((0)) FOR Cliente;");
            //proveedor
            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Proveedor';
                                    UPDATE Personas SET Proveedor=0 WHERE Proveedor IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Proveedor BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Proveedor  DEFAULT ((0)) FOR Proveedor;");
            //transportista
            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Transportista';
                                    UPDATE Personas SET Transportista=0 WHERE Transportista IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Transportista BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Transportista  DEFAULT ((0)) FOR Transportista;");
            //representante
            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Representante';
                                    UPDATE Personas SET Representante=0 WHERE Representante IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Representante BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Representante  DEFAULT ((0)) FOR Representante;");
            //cliente seccion credito
            db.ExecuteStoreCommand(@"exec RemoveDefaultConstraints 'Personas','Cliente_seccion_credito';
                                    UPDATE Personas SET Cliente_seccion_credito=0 WHERE Cliente_seccion_credito IS NULL;
                                    ALTER TABLE dbo.Personas ALTER COLUMN Cliente_seccion_credito BIT NOT NULL;
                                    ALTER TABLE [dbo].Personas ADD  CONSTRAINT DF_Personas_Cliente_seccion_credito  DEFAULT ((0)) FOR Cliente_seccion_credito;");
        }
        /// <summary>
        /// Replaces the article index with a unique one over the pair (Fk_articulo,
        /// Fk_ficha_tecnica). The DROP fails if the index is absent. The CREATE fails if existing
        /// rows already share a pair.
        /// </summary>
        [DateTime("21/03/2017")]
        public void Actualizacion_2017_03_21()
        {
            db.ExecuteStoreCommand(" DROP INDEX IX_Escandallo_cabecera_articulo ON dbo.Escandallo_cabecera");
            // With IGNORE_DUP_KEY OFF, inserting a duplicate pair raises an error instead of being
            // skipped. A unique index in SQL Server also treats NULLs as equal, so two rows (A,
            // NULL) for the same article conflict.
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX IX_Escandallo_cabecera_articulo ON dbo.Escandallo_cabecera
                    (
                    Fk_articulo,
                    Fk_ficha_tecnica
                    ) WITH(PAD_INDEX = OFF, FILLFACTOR = 80, STATISTICS_NORECOMPUTE = ON, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
        /// <summary>
        /// Adds two flags to Motivos_devolucion and an optional link from Marcajes to a motivo.
        /// </summary>
        [DateTime("22/03/2017")]
        public void Actualizacion_2017_03_22()
        {
            // NOT NULL with a DEFAULT makes SQL Server fill every existing row with 0 as the
            // columns are added, so the statement succeeds on a table that already has rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Motivos_devolucion ADD
                                    Habil_marcajes bit NOT NULL CONSTRAINT DF_Motivos_devolucion_Habilitado_marcajes DEFAULT 0,
	                                Habil_devoluciones bit NOT NULL CONSTRAINT DF_Motivos_devolucion_Habil_devoluciones DEFAULT 0");
            // Fk_motivo is nullable, so existing Marcajes rows pass the new foreign key check with
            // NULL. ON DELETE NO ACTION makes deleting a motivo still referenced by a marcaje
            // fail.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marcajes ADD Fk_motivo smallint NULL;
                                    ALTER TABLE dbo.Marcajes ADD CONSTRAINT
	                                    FK_Marcajes_Motivos_devolucion FOREIGN KEY
	                                    (
	                                    Fk_motivo
	                                    ) REFERENCES dbo.Motivos_devolucion
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }
        [DateTime("23/03/2017")]
        public void Actualizacion_2017_03_23()
        {
            // Both bits are nullable with no default, so existing FT_articulos rows get NULL, not
            // 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD
                                    Capsula bit NULL,
                                	Etiqueta bit NULL");
        }
        [DateTime("24/03/2017")]
        public void Actualizacion_2017_03_24()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.FT_articulos ADD Contra bit NULL");
            // Unlike Contra, Utilizar_mapi is NOT NULL with a named default, so every existing
            // Parametros row receives 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Utilizar_mapi bit NOT NULL CONSTRAINT DF_Parametros_Utilizar_mapi DEFAULT(0)");
        }
        /// <summary>
        /// Adds a general wine designation reference and a bit to Parametros, then ties the
        /// reference to Denom_origen.
        /// </summary>
        [DateTime("25/03/2017")]
        public void Actualizacion_2017_03_25()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	        DO_Vino_General smallint NULL,
	        Expediente_solo_autor_supervisor bit NULL");

            // The constraint goes in its own call after the column exists. It requires
            // Denom_origen.Codigo to be a primary or unique key of a type compatible with
            // smallint.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	        FK_Parametros_Denom_origen FOREIGN KEY
	        (
	        DO_Vino_General
	        ) REFERENCES dbo.Denom_origen
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION");
        }
        /// <summary>
        /// Adds a usual-centre reference to Escandallo_cabecera in two calls: the nullable column
        /// first, then its foreign key to Centros.Codigo.
        /// </summary>
        [DateTime("26/03/2017")]
        public void Actualizacion_2017_03_26()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD
	            Fk_centro_habitual int NULL
            ");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_cabecera ADD CONSTRAINT
	            FK_Escandallo_cabecera_Centros FOREIGN KEY
	            (
	            Fk_centro_habitual
	            ) REFERENCES dbo.Centros
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ");
        }
        /// <summary>
        /// Rebuilds the same unique index again, with explicit ASC order and options. DROP_EXISTING
        /// = OFF means CREATE cannot replace an index of that name, so the explicit DROP must run
        /// first.
        /// </summary>
        [DateTime("27/03/2017")]
        public void Actualizacion_2017_03_28()
        {
            db.ExecuteStoreCommand("DROP INDEX [IX_Escandallo_cabecera_articulo] ON [dbo].[Escandallo_cabecera]");
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX [IX_Escandallo_cabecera_articulo] ON [dbo].[Escandallo_cabecera]
                                    (
	                                    [Fk_articulo] ASC,
	                                    [Fk_ficha_tecnica] ASC
                                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = ON, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 80) ON [PRIMARY]");
        }
        [DateTime("29/03/2017")]
        public void Actualizacion_2017_03_29()
        {
            // Both day counts are nullable ints, so existing articles get NULL rather than 0 days.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD
	                                Dias_caducidad int NULL,
	                                Dias_consumo_preferente int NULL");

            // The drop discards every row of FT_Articulos_componentes. It fails if the table is
            // missing or another table's foreign key still references it.
            db.ExecuteStoreCommand(@"DROP TABLE[dbo].[FT_Articulos_componentes]");
        }
        [DateTime("30/03/2017")]
        public void Actualizacion_2017_03_30()
        {
            // Nullable, so existing Op rows carry no preferred-consumption date until one is
            // written.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD
	                                Fecha_consumo_preferente DATETIME NULL");
        }
        [DateTime("01/04/2017")]
        public void Actualizacion_2017_04_01()
        {
            // Later methods point Fincas, Declaracion_cosecha_primera and Palets at
            // Personas.Codigo, and this nullable bit is added to the same Personas rows.
            string consulta = "ALTER TABLE dbo.Personas ADD Entidad bit NULL";
            db.ExecuteStoreCommand(consulta);
        }
        [DateTime("02/04/2017")]
        public void Actualizacion_2017_04_02()
        {
            // Each ALTER adds both dates in one statement, so a contract table gains either both
            // columns or neither.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra ADD Fecha_inicio datetime NULL, Fecha_fin datetime NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta ADD Fecha_inicio datetime NULL, Fecha_fin datetime NULL");
        }
        [DateTime("03/04/2017")]
        public void Actualizacion_2017_04_03()
        {
            // Titulo_report allows up to 300 Unicode characters and is NULL for existing series.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_pedidos_venta ADD Titulo_report nvarchar(300) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Fk_libro_entrada_compras int NULL,
                                    Fk_libro_salida_en_ventas int NULL");
            // Two separate constraints are used so each book column is checked on its own. An
            // article may point to one book for purchases and a different book, or none, for
            // sales.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT

                                    FK_Articulos_Libros_entrada_compras FOREIGN KEY
                                    (
                                    Fk_libro_entrada_compras
                                    ) REFERENCES dbo.Libros
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                    FK_Articulos_Libros_salida_en_ventas FOREIGN KEY
                                    (
                                    Fk_libro_salida_en_ventas
                                    ) REFERENCES dbo.Libros
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION ");
        }
        [DateTime("04/04/2017")]
        public void Actualizacion_2017_04_04()
        {
            // The three-part name reaches a table in another database on the same server. With no
            // WHERE clause, every row gets all four permission flags set to 1.
            db.ExecuteStoreCommand("UPDATE BeldeDex.dbo.App_Us_Empresas SET Añadir=1, Modificar=1, Eliminar=1, Imprimir=1");
        }
        [DateTime("05/04/2017")]
        public void Actualizacion_2017_04_05()
        {
            // Fk_entidad is nvarchar(15), the type the foreign key below expects Personas.Codigo
            // to be compatible with.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas ADD  Fk_entidad nvarchar(15) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD CONSTRAINT
                                        FK_Fincas_Personas_Entidad FOREIGN KEY
                                        (
                                        Fk_entidad
                                        ) REFERENCES dbo.Personas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION");
        }
        /// <summary>
        /// Because the column is NOT NULL with a named default, SQL Server writes 0 into every
        /// existing Personas row as it adds the column.
        /// </summary>
        [DateTime("06/04/2017")]
        public void Actualizacion_2017_04_06()
        {
            //se pone a 0 por si quereis usar la misma sscc para todos
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD SSCC_Propio_Cliente bit NOT NULL CONSTRAINT DF_Personas_SSCC_Propio_Cliente DEFAULT(0)");
        }
        [DateTime("07/04/2017")]
        public void Actualizacion_2017_04_07()
        {
            // Widening to nvarchar(20) keeps existing values. A narrower length would fail if any
            // stored GTIN13 were longer.
            db.ExecuteStoreCommand("ALTER TABLE Palets ALTER COLUMN GTIN13 nvarchar(20) NULL");
        }
        [DateTime("08/04/2017")]
        public void Actualizacion_2017_04_08()
        {
            // Id has no default, so every insert must supply its own uniqueidentifier. Keys and
            // the foreign key are added in later calls.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Declaracion_cosecha_primera
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fk_entidad nvarchar(15) NULL,
                                    Fecha date NULL,
                                    Fecha_hora_creacion datetime NULL,
                                    Kg_total_entrada decimal(15, 3) NULL,
                                    Prod_total_aceite decimal(15, 3) NULL,
                                    Existencias_a_fecha decimal(15, 3) NULL,
                                    Estado int NULL,
                                    Fecha_modificacion datetime NULL,
                                    Usuario_modificacion nvarchar(15) NULL
                                    )  ON[PRIMARY]");

            // The clustered primary key on Id is added after creation. Any duplicate Id would make
            // this fail, though the new table is empty here.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracion_cosecha_primera ADD CONSTRAINT
	                                PK_Declaracion_cosecha_primera PRIMARY KEY CLUSTERED 
                                    (
                                    Id
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ");
            // Fk_entidad links each declaration to a Personas row by Codigo. NULL is allowed and
            // passes the check.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracion_cosecha_primera ADD CONSTRAINT
                                    FK_Declaracion_cosecha_primera_Personas FOREIGN KEY
                                    (
                                    Fk_entidad
                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION ");
        }
        [DateTime("09/04/2017")]
        public void Actualizacion_2017_04_09()
        {
            // tinyint limits Tipo_op to 0–255, and existing Op rows receive 0 from the named
            // default.
            db.ExecuteStoreCommand("ALTER TABLE Op ADD Tipo_op tinyint NOT NULL CONSTRAINT DF_Op_tipo_op DEFAULT(0)");
        }
        [DateTime("11/04/2017")]
        public void Actualizacion_2017_04_11()
        {
            // DEFAULT(0) without CONSTRAINT gets a name generated by SQL Server, so removing it
            // later means looking the name up.
            string consulta = "ALTER TABLE dbo.Parametros ADD Tipo_agrup_hoja_carga_albaran tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(consulta);
        }
        [DateTime("12/04/2017")]
        public void Actualizacion_2017_04_12()
        {
            // The named default fills existing Parametros rows with 0 and lets later scripts drop
            // the default by name.
            string consulta = @"ALTER TABLE dbo.Parametros ADD Formato_propuesta_lote_etiqueta_cierre_op TINYINT NOT NULL CONSTRAINT DF_Parametros_Formato_propuesta_lote_etiqueta_cierre_op DEFAULT (0) ";
            db.ExecuteStoreCommand(consulta);
        }
        [DateTime("13/04/2017")]
        public void Actualizacion_2017_04_13()
        {
            // Added NOT NULL with default 0 here; a later method relaxes it to nullable and then
            // clears it.
            string consulta = @"ALTER TABLE dbo.Series_copages ADD Formato_propuesta_lote TINYINT NOT NULL CONSTRAINT DF_Series_copages_propuesta_lote DEFAULT (0) ";
            db.ExecuteStoreCommand(consulta);
        }
        [DateTime("14/04/2017")]
        public void Actualizacion_2017_04_14()
        {
            // Both texts are limited to four Unicode characters. An insert with a longer value
            // fails with a truncation error rather than being cut.
            string consulta = @"ALTER TABLE dbo.Series_copages ADD Texto_propuesta_lote nvarchar(4) NULL,Texto_propuesta_lote_etiqueta nvarchar(4) NULL";
            db.ExecuteStoreCommand(consulta);
        }
        [DateTime("15/04/2017")]
        public void Actualizacion_2017_04_15()
        {
            // Relies on Declaracion_cosecha_primera from the method that creates it. Running this
            // first fails because the table does not exist.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Declaracion_cosecha_primera ADD Fk_campaña int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracion_cosecha_primera ADD CONSTRAINT
                                    FK_Declaracion_cosecha_primera_Campañas FOREIGN KEY
                                    (
                                    Fk_campaña
                                    ) REFERENCES dbo.Campañas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION 
                                     ON DELETE  NO ACTION ");
        }
        [DateTime("16/04/2017")]
        public void Actualizacion_2017_04_16()
        {
            // Nullable tinyint, so a palet's group number is NULL or 0–255.
            string consulta = @"ALTER TABLE dbo.Palets ADD Num_grupo tinyint NULL";
            db.ExecuteStoreCommand(consulta);
        }
        [DateTime("17/04/2017")]
        public void Actualizacion_2017_04_17()
        {
            // Existing quantities are rounded to two decimals, so 12.345 becomes 12.35. The
            // largest value that fits is 99999999.99, and any larger stored value makes the ALTER
            // fail with an arithmetic overflow.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ALTER COLUMN  Cantidad_por_bulto decimal(10,2)");
        }
        [DateTime("18/04/2017")]
        public void Actualizacion_2017_04_18()
        {
            // Nombre_cliente and Nombre_articulo are plain text with no key. Only Fk_cliente is
            // tied to Personas by the constraint added next.
            db.ExecuteStoreCommand(@"ALTER TABLE Palets ADD Fk_cliente nvarchar(15) NULL,Nombre_cliente nvarchar(300) NULL,Nombre_articulo nvarchar(300) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets ADD CONSTRAINT

                        FK_Palets_Personas FOREIGN KEY
                        (
                        Fk_cliente
                        ) REFERENCES dbo.Personas
                        (
                        Codigo
                        ) ON UPDATE  NO ACTION

                         ON DELETE  NO ACTION");
        }
        [DateTime("19/04/2017")]
        public void Actualizacion_2017_04_19()
        {
            // The foreign key from Op to Ped_venta_lineas is dropped before the order line is
            // copied into three plain columns.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op DROP CONSTRAINT FK_Op_Ped_venta_lineas");
            // The serie, numero and linea columns are added in their own call. SQL Server compiles
            // a batch before running it, so an UPDATE naming these columns in the same batch would
            // fail as an invalid column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD
    Ped_venta_serie nvarchar(4) NULL,
	Ped_venta_numero bigint NULL,
	Ped_venta_linea smallint NULL");

            // INNER JOIN copies values only for ops whose Fk_ped_venta_linea matches a line Id.
            // Ops with NULL or an unmatched value keep NULL in all three new columns, and
            // Fk_ped_venta_linea itself is left in place.
            db.ExecuteStoreCommand(@"UPDATE R 
SET R.Ped_venta_serie =P.Serie,r.Ped_venta_numero=p.Numero,Ped_venta_linea=p.Linea
FROM dbo.Op AS R
INNER JOIN dbo.Ped_venta_lineas AS P 
       ON R.Fk_ped_venta_linea = P.id ");
        }
        [DateTime("20/04/2017")]
        public void Actualizacion_2017_04_20()
        {
            // Each bound is widened in its own statement. Existing values are kept because none
            // can exceed the new 22-character length.
            db.ExecuteStoreCommand("ALTER TABLE Etiquetas_palets ALTER COLUMN Desde_sscc nvarchar(22)");
            db.ExecuteStoreCommand("ALTER TABLE Etiquetas_palets ALTER COLUMN Hasta_sscc nvarchar(22)");

        }
        [DateTime("21/04/2017")]
        public void Actualizacion_2017_04_21()
        {
            // Sets each op's Cantidad_real to the sum of its Op_cierres quantities. For example,
            // closures of 10 and 5.5 give 15.5. Ops with no closures are not in the join and keep
            // their value. The WHERE compares Fecha with a string literal, which SQL Server
            // converts using the session's date format.
            db.ExecuteStoreCommand(@"UPDATE R
SET R.Cantidad_real = P.Cantidad
FROM dbo.Op AS R
INNER JOIN (SELECT Fk_op, SUM(Cantidad) as Cantidad FROM Op_cierres
group by Fk_op)  P
       ON R.Id = P.Fk_op
WHERE R.Fecha>'01-09-2017'");
        }
        [DateTime("22/04/2017")]
        public void Actualizacion_2017_04_22()
        {
            // Making Formato_propuesta_lote nullable is what lets the next method set it to NULL.
            db.ExecuteStoreCommand("ALTER TABLE Series_copages ALTER COLUMN Formato_propuesta_lote tinyint NULL");
            db.ExecuteStoreCommand("ALTER TABLE Series_copages ADD Formato_propuesta_lote_etiqueta tinyint NULL");

            // Fk_tipo_movimiento is nvarchar(4) and nullable. Its foreign key is first aimed at
            // Tipos_movimientos and later rebuilt to point elsewhere.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Copages ADD  Fk_tipo_movimiento nvarchar(4) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ADD CONSTRAINT
                                    FK_Copages_Tipos_movimientos FOREIGN KEY
                                    (
                                    Fk_tipo_movimiento

                                    ) REFERENCES dbo.Tipos_movimientos
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                ");
            // This default has no name, so the method that removes the column clears it through
            // RemoveDefaultConstraints before DROP COLUMN.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD  Fifo_solo_almacen_habitual BIT NOT NULL DEFAULT(0)");
        }
        [DateTime("23/04/2017")]
        public void Actualizacion_2017_04_23()
        {
            // No WHERE clause, so every Series_copages row loses its Formato_propuesta_lote. This
            // only works after the column was made nullable.
            db.ExecuteStoreCommand(@"update Series_copages SET Formato_propuesta_lote =null");
        }
        [DateTime("24/04/2017")]
        public void Actualizacion_2017_04_24()
        {
            // Drops the constraint added earlier and recreates it under the same name against
            // Series_copages.Serie. The DROP fails if that earlier method has not run.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages DROP CONSTRAINT  FK_Copages_Tipos_movimientos");
            // A new constraint is checked against existing rows by default. Every non-NULL
            // Fk_tipo_movimiento in Copages must already match a Serie, and Serie must be a
            // primary or unique key.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ADD CONSTRAINT
                                    FK_Copages_Tipos_movimientos FOREIGN KEY
                                    (
                                    Fk_tipo_movimiento

                                    ) REFERENCES dbo.Series_copages
                                    (
                                    Serie
                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                ");
        }
        [DateTime("25/04/2017")]
        public void Actualizacion_2017_04_25()
        {
            // Replaces Fifo_solo_almacen_habitual with a new column whose default is named.
            // Existing rows get 0.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Fifo_almacen_habitual 
                BIT NOT NULL CONSTRAINT  DF_Fifo_alamcen_habitual DEFAULT (0) ");
        }
        [DateTime("26/04/2017")]
        public void Actualizacion_2017_04_26()
        {
            // SQL Server refuses DROP COLUMN while a default constraint depends on the column. The
            // unnamed default is removed by the procedure first, and the order of these two calls
            // matters.
            db.ExecuteStoreCommand(@"EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Fifo_solo_almacen_habitual'");
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros DROP COLUMN Fifo_solo_almacen_habitual");
        }
        [DateTime("27/04/2017")]
        public void Actualizacion_2017_04_27()
        {
            // The primary key is declared inline, unlike the other new tables. Lote and Cantidad
            // are NOT NULL, so an insert missing either fails.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Contratos_venta_lineas_lotes](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [fk_Id_linea] [uniqueidentifier] NULL,
	                                [Almacen] [nvarchar](15) NULL,
	                                [Lote] [nvarchar](20) NOT NULL,
	                                [Lote_etiqueta] [nvarchar](20) NULL,
	                                [Precio_coste_lote] [decimal](15, 6) NULL,
	                                [Cantidad] [decimal](15, 6) NOT NULL,
	                                [Pmp] [decimal](15, 6) NULL,
                                 CONSTRAINT [PK_Contratos_venta_lineas_lotes_1] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]");
            // WITH CHECK validates any rows present against Almacenes. A NULL Almacen is allowed
            // and skips the check.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Contratos_venta_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_lotes_Almacenes] FOREIGN KEY([Almacen])
                                    REFERENCES [dbo].[Almacenes] ([Codigo])");
            // With cascade, deleting a Contratos_venta_lineas row deletes its lot rows, and
            // changing its Id rewrites fk_Id_linea in them.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Contratos_venta_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_venta_lineas_lotes_Contratos_venta_lineas] FOREIGN KEY([fk_Id_linea])
                                    REFERENCES [dbo].[Contratos_venta_lineas] ([Id])
                                    ON UPDATE CASCADE
                                    ON DELETE CASCADE");
        }
        [DateTime("28/04/2017")]
        public void Actualizacion_2017_04_28()
        {
            // Internal notes up to 500 Unicode characters, NULL for existing marcajes.
            db.ExecuteStoreCommand(@"ALTER TABLE Marcajes ADD Observaciones_internas NVARCHAR(500) NULL ");
        }
        [DateTime("29/04/2017")]
        public void Actualizacion_2017_04_29()
        {
            // Named default fills existing Op rows with 0 for Control_materiales.
            db.ExecuteStoreCommand(@"ALTER TABLE Op ADD Control_materiales BIT NOT NULL CONSTRAINT  DF_Op_control_materiales DEFAULT (0)");
        }
        [DateTime("30/04/2017")]
        public void Actualizacion_2017_04_30()
        {
          
            // Holds up to ten tariff values per pending update row, plus a date and an applied
            // flag. None has a default, so Id must be supplied on insert.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Actualizacion_tarifas_articulo
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_articulo nvarchar(15) NULL,
	                                Tarifa1 decimal(15, 6) NULL,
	                                Tarifa2 decimal(15, 6) NULL,
	                                Tarifa3 decimal(15, 6) NULL,
	                                Tarifa4 decimal(15, 6) NULL,
	                                Tarifa5 decimal(15, 6) NULL,
	                                Tarifa6 decimal(15, 6) NULL,
	                                Tarifa7 decimal(15, 6) NULL,
	                                Tarifa8 decimal(15, 6) NULL,
	                                Tarifa9 decimal(15, 6) NULL,
	                                Tarifa10 decimal(15, 6) NULL,
	                                Fecha datetime NULL,
	                                Aplicada bit NULL
	                                )  ON [PRIMARY]");
            // Adds the clustered primary key on Id after creation. The foreign key to
            // Articulos.Codigo follows in its own call.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Actualizacion_tarifas_articulo ADD CONSTRAINT
	                                PK_Actualizacion_tarifas_articulo PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Actualizacion_tarifas_articulo ADD CONSTRAINT
	                                FK_Actualizacion_tarifas_articulo_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
        }
        [DateTime("01/05/2017")]
        public void Actualizacion_2017_05_01()
        {
            //esta columna la hemos crearo para todos marcajes existentes los pone a true
            db.ExecuteStoreCommand(@"ALTER TABLE Marcajes ADD Tiempo_revisado BIT NOT NULL CONSTRAINT  DF_Marcajes_tiempo_revisado DEFAULT (0)");
            // The default only applies to rows inserted later without a value, which get 0. This
            // UPDATE changes the rows present at that moment to 1, and it can run only after the
            // column exists.
            db.ExecuteStoreCommand(@"UPDATE Marcajes SET Tiempo_revisado=1");
        }
        [DateTime("02/05/2017")]
        public void Actualizacion_2017_05_02()
        {
            // decimal(5, 2) holds values from -999.99 to 999.99, so 12.5 is stored as 12.50 and
            // 1000 is rejected. Purchase order lines, purchase contract lines and lots get the
            // same nullable column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra_lineas ADD Grado_oficial decimal(5, 2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_compra_lineas ADD Grado_oficial decimal(5, 2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Lotes ADD Grado_oficial decimal(5, 2) NULL");
            //copages
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD Grado_oficial decimal(5, 2) NULL");
            // Only Copages_lineas gets Grado as well as Grado_oficial, so it can hold both values
            // side by side.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD Grado decimal(5, 2) NULL");
        }
        [DateTime("03/05/2017")]
        public void Actualizacion_2017_05_03()
        {
            // Adds the same nullable decimal(5, 2) Grado_oficial to purchase delivery lot lines,
            // matching the columns added in the previous method.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas_lotes ADD Grado_oficial decimal(5, 2) NULL");
        }
    }
}

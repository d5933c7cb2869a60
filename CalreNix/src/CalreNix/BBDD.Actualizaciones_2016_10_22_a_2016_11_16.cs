/*
 * Schema upgrade steps for a SQL Server database. Each public method sends one or more DDL strings
 * through this.db.ExecuteStoreCommand to add, rename, retype or drop columns and to add foreign
 * keys. Each method carries a DateTime attribute whose day/month/year string matches its name's
 * suffix, and the methods share nothing but the db context. Within a method, commands run top to
 * bottom, and every added column comes before any constraint that names it. A method can't be run
 * twice, because SQL Server rejects adding a column or constraint name that already exists.
 */
using System;

namespace CalreNix
{
  public partial class BBDD
  {
    // 2016-10-22 Añadimos a las tablas de personas y artículos varios campos
    [DateTime("22/10/2016")]
    public void Actualizacion_2016_10_22()
    {
      // Both columns are nullable, so existing rows get NULL and no default is needed; if the
      // first command throws, the second never runs.
      string consulta = "ALTER TABLE dbo.Personas ADD No_incluir_tesoreria BIT NULL";
      this.db.ExecuteStoreCommand(consulta);

      consulta = "ALTER TABLE dbo.Articulos ADD No_cantidad_en_estadisticas BIT NULL";
      this.db.ExecuteStoreCommand(consulta);
    }

    // 2016-10-23 Añadimos a la tabla precios_campañas el tipo de proveedor por defecto 
    [DateTime("23/10/2016")]
    public void Actualizacion_2016_10_23()
    {
      // The verbatim string keeps its line break and tab, which SQL Server reads as plain
      // whitespace.
      string consulta = @"ALTER TABLE dbo.Precios_campañas ADD
	Tipo_prov_def tinyint NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016-10-24 Añadimos a la tabla de parámetros varios campos
    [DateTime("24/10/2016")]
    public void Actualizacion_2016_10_24()
    {
      // All columns go in one ALTER TABLE statement, so if any one name clashes with an existing
      // column, none of them is added.
      string consulta = @"ALTER TABLE dbo.Parametros ADD
	        CCPAE nvarchar(20) NULL,
	        rpt_op_propuesta nvarchar(100) NULL,
	        rpt_op_lanzamiento nvarchar(100) NULL,
	        rpt_op_cierre nvarchar(100) NULL,
            ISO_alb_venta nvarchar(50) NULL,
            ISO_fact_venta nvarchar(50) NULL,
            ISO_ped_venta nvarchar(50) NULL,
            ISO_fact_compra nvarchar(50) NULL,
            ISO_pres_venta nvarchar(50) NULL,
            ISO_palets_marcas nvarchar(50) NULL,
            ISO_hojas_carga nvarchar(50) NULL,
            ISO_fact_simp nvarchar(50) NULL,
            ISO_ped_venta_cli nvarchar(50) NULL,
            ISO_op_propuesta nvarchar(50) NULL,
            ISO_op_lanzamiento nvarchar(50) NULL,
            ISO_op_cierre nvarchar(50) NULL
            ";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016-10-25 Añadimos a la tabla calidad_lineas un FK a las líneas de plantilla de calidad
    [DateTime("25/10/2016")]
    public void Actualizacion_2016_10_25()
    {
      // The column must exist before the constraint below can name it, hence two separate commands
      // in this order.
      string consulta = @"ALTER TABLE dbo.Calidad_lineas ADD Fk_id_plantilla_calidad_lineas uniqueidentifier NULL";
      this.db.ExecuteStoreCommand(consulta);
      // Adding the key checks existing rows, and they pass because the new column is NULL
      // everywhere and NULL keys are not checked; NO ACTION blocks deleting, or changing the Id
      // of, a referenced Plantillas_calidad_lineas row.
      consulta = @"ALTER TABLE 
            dbo.Calidad_lineas ADD CONSTRAINT
                FK_Calidad_lineas_Plantillas_calidad_lineas 
            FOREIGN KEY 
            (
                Fk_id_plantilla_calidad_lineas

                ) REFERENCES
            dbo.Plantillas_calidad_lineas
                (
                    Id

                )
            ON UPDATE NO ACTION ON DELETE NO ACTION";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016-10-26 Añadimos observaciones a los cierres de op
    [DateTime("26/10/2016")]
    public void Actualizacion_2016_10_26()
    {
      string consulta = @"ALTER TABLE dbo.Op_cierres ADD Observaciones nvarchar(500) NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016-10-27 Añadimos calidad a las op
    [DateTime("27/10/2016")]
    public void Actualizacion_2016_10_27()
    {
      // Nullable, so existing Op rows stay valid once the foreign key below is added.
      string consulta = @"ALTER TABLE dbo.Op ADD
	Fk_calidad uniqueidentifier NULL";
      this.db.ExecuteStoreCommand(consulta);
      // Runs only after the column exists; a non-null Fk_calidad must then match an existing
      // Calidad.Id.
      consulta = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Calidad FOREIGN KEY
	(
	Fk_calidad
	) REFERENCES dbo.Calidad
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016-10-28 Activos con centro y empresa
    [DateTime("28/10/2016")]
    public void Actualizacion_2016_10_28()
    {
      // Both columns are added in one statement so that each of the two constraints below can
      // refer to its own column.
      string consulta = @"ALTER TABLE dbo.Activos ADD
    Fk_centro int NULL,
    Fk_empresa int NULL";
      this.db.ExecuteStoreCommand(consulta);
      // Each constraint is a separate command; if the second one fails, the columns and this first
      // key remain, and rerunning the method then fails at the column ADD.
      consulta = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
    FK_Activos_Centros FOREIGN KEY
	(
    Fk_centro
    ) REFERENCES dbo.Centros
    (
    Codigo
    ) ON UPDATE  NO ACTION
     ON DELETE  NO ACTION";
      this.db.ExecuteStoreCommand(consulta);
      // Same pattern as the key above, pointing at Empresas.Codigo instead of Centros.Codigo.
      consulta = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
    FK_Activos_Empresas FOREIGN KEY
	(
    Fk_empresa
    ) REFERENCES dbo.Empresas
    (
    Codigo
    ) ON UPDATE  NO ACTION
     ON DELETE  NO ACTION";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016-10-29 Activos a tipo movimiento alta
    [DateTime("29/10/2016")]
    public void Actualizacion_2016_10_29()
    {
      // The column goes on the parameters table and is tied by the next command to
      // Tipos_mov_inmovilizado.Codigo.
      string consulta = @"ALTER TABLE dbo.Parametros ADD
            Fk_tipo_mov_alta_activo nvarchar(10) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_alta FOREIGN KEY
            (
            Fk_tipo_mov_alta_activo
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016-10-30 Activos porcentaje reparto
    [DateTime("30/10/2016")]
    public void Actualizacion_2016_10_30()
    {
      // decimal(5,2) holds values up to 999.99, so 100.00 fits while 1000 overflows; the column
      // itself doesn't cap values at 100.
      string consulta = @"ALTER TABLE dbo.Activos_repartos ADD
            [Porcentaje] [decimal](5, 2) NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/01 Series facturas Alralia
    [DateTime("01/11/2016")]
    public void Actualizacion_2016_11_01()
    {
      // The same nullable two-character column is added to the sale series table here and to the
      // purchase series table below.
      string consulta = @"ALTER TABLE dbo.Series_facturas_venta ADD
            [Serie_alralia] nvarchar(2) NULL";
      this.db.ExecuteStoreCommand(consulta);

      consulta = @"ALTER TABLE dbo.Series_facturas_compra ADD
            [Serie_alralia] nvarchar(2) NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/02 opcionales operarios
    [DateTime("02/11/2016")]
    public void Actualizacion_2016_11_02()
    {
      // Sixteen nullable columns and seven foreign keys go in one batch separated by semicolons,
      // with the columns first because each constraint names one of them. Fk_pais points at
      // Paises.Id_isonum, not at a Codigo column.
      string consulta = @"ALTER TABLE dbo.Operarios ADD 
	            Direccion nvarchar(100) NULL,
	            Fk_municipio uniqueidentifier NULL,
	            Codigo_postal nvarchar(10) NULL,
	            Fk_comarca nvarchar(4) NULL,
	            Fk_provincia nvarchar(4) NULL,
	            Fk_pais smallint NULL,
	            Telefono_empresa nvarchar(30) NULL,
	            Extension nvarchar(10) NULL,
	            Telefono_particular nvarchar(30) NULL,
	            Email_empresa nvarchar(50) NULL,
	            Email_particular nvarchar(50) NULL,
	            Notas nvarchar(500) NULL,
	            Notas_internas nvarchar(500) NULL,
	            Fk_centro int NULL,
	            Fk_empresa int NULL,
	            Fk_cargo int NULL;
            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Municipios FOREIGN KEY(Fk_municipio) REFERENCES dbo.Municipios(Id) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;
            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Comarcas FOREIGN KEY(Fk_comarca) REFERENCES dbo.Comarcas(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;
            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Provincias FOREIGN KEY(Fk_provincia) REFERENCES dbo.Provincias(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;
            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Paises FOREIGN KEY(Fk_pais) REFERENCES dbo.Paises(Id_isonum) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;
            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Centros FOREIGN KEY(Fk_centro) REFERENCES dbo.Centros(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;
            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Empresas FOREIGN KEY(Fk_empresa) REFERENCES dbo.Empresas(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;
            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Cargo FOREIGN KEY(Fk_cargo) REFERENCES dbo.Cargo(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/03 cliente interno
    [DateTime("03/11/2016")]
    public void Actualizacion_2016_11_03()
    {
      // Because of NOT NULL with DEFAULT(0), SQL Server fills every existing row with 0. The
      // default gets a system-generated name, and that default constraint has to be dropped before
      // the column itself can be dropped.
      string consulta = @"ALTER TABLE dbo.Personas ADD
            [Cliente_interno] BIT NOT NULL DEFAULT(0)";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/04 opciones acciones tabla 
    [DateTime("04/11/2016")]
    public void Actualizacion_2016_11_04()
    {
      // Both new columns are nullable; only Fk_mot_devolucion gets a key, added in the next
      // command.
      string consulta = @"ALTER TABLE dbo.Accion_opciones ADD
	Genera_nc bit NULL,
	Fk_mot_devolucion smallint NULL";
      this.db.ExecuteStoreCommand(consulta);
      // Motivos_devolucion rows referenced through Fk_mot_devolucion can't be deleted or have
      // their Codigo changed.
      consulta = @"ALTER TABLE dbo.Accion_opciones ADD CONSTRAINT
	FK_Accion_opciones_Motivos_devolucion FOREIGN KEY
	(
	Fk_mot_devolucion
	) REFERENCES dbo.Motivos_devolucion
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/05 opciones acciones expediente
    [DateTime("05/11/2016")]
    public void Actualizacion_2016_11_05()
    {
      // The column is renamed through an intermediate name and ends as Evidencia_na_nc with its
      // data kept. The three dropped columns lose their data, and the DROP fails if an index or
      // constraint still depends on any of them.
      string consulta = @"EXECUTE sp_rename N'dbo.Expediente_accion.Propuesta_correccion_cliente', N'Tmp_Evidencia_na_nc', 'COLUMN';
                            EXECUTE sp_rename N'dbo.Expediente_accion.Tmp_Evidencia_na_nc', N'Evidencia_na_nc', 'COLUMN';
                            ALTER TABLE dbo.Expediente_accion ADD Genera_nc bit NULL;
                            ALTER TABLE dbo.Expediente_accion DROP COLUMN Fecha_limite, Status, Fecha_realizacion_accion_correctora";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/06 opciones acciones expediente
    [DateTime("06/11/2016")]
    public void Actualizacion_2016_11_06()
    {
      // Column and constraint share one batch, the column first; a non-null Fk_id_opcion must
      // match an Accion_opciones.Id.
      string consulta = @"ALTER TABLE dbo.Expediente_accion ADD
	Fk_id_opcion bigint NULL;
ALTER TABLE dbo.Expediente_accion ADD CONSTRAINT
	FK_Expediente_accion_Accion_opciones FOREIGN KEY
	(
	Fk_id_opcion
	) REFERENCES dbo.Accion_opciones
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/07 campo entrada salida tabla movimientos
    [DateTime("07/11/2016")]
    public void Actualizacion_2016_11_07()
    {
      // nchar(1) stores exactly one character, padded with a space if given an empty string.
      string consulta = @"ALTER TABLE dbo.Movs_inmovilizado ADD E_S nchar(1) NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/08 tesoreria nuevos campos
    [DateTime("08/11/2016")]
    public void Actualizacion_2016_11_08()
    {
      // tinyint limits the stored value to 0 through 255.
      string consulta = @"ALTER TABLE dbo.Parametros ADD	Prioridad_cuenta_contable tinyint NULL";
      this.db.ExecuteStoreCommand(consulta);

      // Added first, because the constraint in the next command names this column.
      consulta = @"ALTER TABLE dbo.Series_facturas_venta ADD 	Fk_cuenta_contable nvarchar(12) NULL";
      this.db.ExecuteStoreCommand(consulta);

      // Both series tables point at Asientos_cuentas_contables.Codigo, but their constraint names
      // differ because SQL Server needs constraint names to be unique within the schema.
      consulta = @"ALTER TABLE dbo.Series_facturas_venta ADD CONSTRAINT
	                    FK_Series_facturas_venta_Asientos_cuentas_contables FOREIGN KEY
	                    (
	                    Fk_cuenta_contable
	                    ) REFERENCES dbo.Asientos_cuentas_contables
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
      this.db.ExecuteStoreCommand(consulta);

      // Mirrors the sale series column so both series tables hold the same kind of account code.
      consulta = @"ALTER TABLE dbo.Series_facturas_compra ADD 	Fk_cuenta_contable nvarchar(12) NULL";
      this.db.ExecuteStoreCommand(consulta);

      // Runs after the purchase column exists; like the sale key, it blocks deleting an account
      // that a series still references.
      consulta = @"ALTER TABLE dbo.Series_facturas_compra ADD CONSTRAINT
	                    FK_Series_facturas_compra_Asientos_cuentas_contables FOREIGN KEY
	                    (
	                    Fk_cuenta_contable
	                    ) REFERENCES dbo.Asientos_cuentas_contables
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/09 cantidad por bulto en el concepto
    [DateTime("09/11/2016")]
    public void Actualizacion_2016_11_09()
    {
      // decimal(5,2) accepts up to 999.99, so 24 is stored as 24.00 and 1000 overflows.
      string consulta = @"ALTER TABLE dbo.FT_Articulos ADD Cantidad_por_bulto decimal(5,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/10 Marcas tipo de producto
    [DateTime("10/11/2016")]
    public void Actualizacion_2016_11_10()
    {
      string consulta = @"ALTER TABLE dbo.Marca ADD Fk_tipo_producto nvarchar(2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Marca ADD CONSTRAINT
	        FK_Marca_Libros_tipo_producto FOREIGN KEY
	        (
	        Fk_tipo_producto
	        ) REFERENCES dbo.Libros_tipo_producto
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	            ON DELETE  NO ACTION ";
      this.db.ExecuteStoreCommand(consulta);
    }

    // 2016/11/11 Bultos en las lineas
    [DateTime("11/11/2016")]
    public void Actualizacion_2016_11_11()
    {
      // The three sale line tables get the same decimal(5,2) definition as FT_Articulos, so a
      // value copied between them always fits.
      string consulta = @"ALTER TABLE dbo.Ped_venta_lineas ADD Cantidad_por_bulto decimal(5,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Alb_venta_lineas ADD Cantidad_por_bulto decimal(5,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Facturas_venta_lineas ADD Cantidad_por_bulto decimal(5,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/12 Bultos pasan a decimal
    [DateTime("12/11/2016")]
    public void Actualizacion_2016_11_12()
    {
      // Retyping to decimal(15,2) keeps whole values, for example 12 becomes 12.00. It fails if a
      // stored value needs more than 13 digits before the point, or if an index or constraint
      // depends on Bultos. Each table is a separate command, so a failure partway leaves the
      // earlier tables already changed.
      string consulta = @"ALTER TABLE dbo.Pres_venta_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Ped_venta_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Alb_venta_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Facturas_venta_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Contratos_compra_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Ped_compra_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Alb_compra_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
      consulta = @"ALTER TABLE dbo.Fac_compra_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/13 Bultos se calculan o se introducen
    [DateTime("13/11/2016")]
    public void Actualizacion_2016_11_13()
    {
      // tinyint allows 0 through 255; the column is nullable, so existing parameter rows read
      // NULL.
      string consulta = @"ALTER TABLE dbo.Parametros   ADD Tratamiento_bultos_lineas tinyint NULL";
      this.db.ExecuteStoreCommand(consulta);
    }

    // 2016/11/14 bultos hoja de carga
    [DateTime("14/11/2016")]
    public void Actualizacion_2016_11_14()
    {
      // The type matches the Bultos columns retyped on sale and purchase lines, so their values
      // carry over with both decimals.
      string consulta = @"ALTER TABLE dbo.Hoja_carga_linea ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/15 bultos movimietos temporales
    [DateTime("15/11/2016")]
    public void Actualizacion_2016_11_15()
    {
      // The same decimal(15,2) type as the other Bultos columns, so values moved into these rows
      // aren't rounded or truncated.
      string consulta = @"ALTER TABLE dbo.Movimientos_temporales ALTER COLUMN Bultos Decimal(15,2) NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
    // 2016/11/16 idioma de los reportes de los clientes
    [DateTime("16/11/2016")]
    public void Actualizacion_2016_11_16()
    {
      // Nullable tinyint; existing Personas rows read NULL until a value is set.
      string consulta = @"ALTER TABLE dbo.Personas ADD Idioma_reportes tinyint NULL";
      this.db.ExecuteStoreCommand(consulta);
    }
  }
}

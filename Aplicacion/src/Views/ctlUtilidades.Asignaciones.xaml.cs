/*
 * Maintenance buttons on the utilities control that repair or rebuild data directly in the
 * database. Each SQL handler builds one SQL text, passes it to ExecuteSql, and shows a
 * confirmation box only if no exception is thrown. Any exception is caught and its message is
 * shown as an error literal through MyAppCommands.ShowAllMessages. The handlers share no state and
 * can run in any order. The PMP-by-lot button instead disables itself and hands the work to the
 * presenter.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Model;
using Globales;
using BelteFen;

namespace Aplicacion.Views
{
    public partial class ctlUtilidades : UserControl, IRetornaObjGlobal, IFormControl
    {
        /// <summary>
        /// botón de asocia las cuentas a los vencimientos.
        /// </summary>
        private void btnAsignarcuentasvencimientos_Click(object sender, RoutedEventArgs e)
        {try {
                ServicioClase ServicioClase = new ServicioClase();
                // Fills only maturities with no customer account, taking the person's account
                // marked Predeterminada = 1. Because the join is inner, persons without a default
                // account keep NULL. Rows that already have an account are never touched, so a
                // rerun changes nothing already set.
                string strSql = @"update cv 
						set cv.Fk_cuenta_cliente = pc.codigo
						from cartera_vencimientos cv
						inner join personas_cuentas pc 
						on pc.Codigo_persona = cv.fk_persona 
						where pc.Predeterminada = 1 and cv.Fk_cuenta_cliente IS NULL";
                OAS.Uow.BasesDeDatos.ExecuteSql(strSql);
                MessageBox.Show("Actualización realizado correctamente");
            }
            catch (Exception ex) { MyAppCommands.ShowAllMessages(new LiteralList() { new Literal(ex.Message, TypeLiteralEnum.Error) }); }
        }

        /// <summary>
        /// botón de asocia las cuentas a las liquidaciones de compra.
        /// </summary>
        private void btnAsignarcuentasCompraLiquidaciones_Click(object sender, RoutedEventArgs e)
        {try {
                ServicioClase ServicioClase = new ServicioClase();
                // ISNULL(..., '') = '' treats both NULL and empty text as missing. Lines whose
                // article has no match are skipped by the inner join.
                string strSql = @"update L
						set L.Fk_cuenta_contable=A.Fk_cuenta_compras
						from Liquidaciones_lineas L
						inner join Articulos A 
						on A.Codigo = L.Fk_articulo
						where ISNULL(L.Fk_cuenta_contable,'')=''";
                OAS.Uow.BasesDeDatos.ExecuteSql(strSql);
                MessageBox.Show("Actualización realizada correctamente");
            }
            catch (Exception ex) { MyAppCommands.ShowAllMessages(new LiteralList() { new Literal(ex.Message, TypeLiteralEnum.Error) }); }
        }

        /// <summary>
        /// botón para asignar direcciones fiscales donde no exista al documento.
        /// </summary>
        private void btnAsignarDireccionesFiscales_Click(object sender, RoutedEventArgs e)
        {
            try {
                // Settlements come first and are written separately because their column is
                // Fk_direccion_fiscal, not the Codigo_direccion_fiscal used by the loop's
                // template.
                StringBuilder strSql = new StringBuilder(@"update L
	set L.Fk_direccion_fiscal=A.Codigo
	from Liquidaciones L
	inner join V_PersonasDireccionFiscal A
	on A.Codigo_persona = L.fk_persona
	where L.Fk_direccion_fiscal IS NULL;");

                // Documentos de venta (Codigo_cliente o Codigo_persona → Codigo_direccion_fiscal)
                var tablas = new[] {
                    ("Pres_venta", "Codigo_cliente"), ("Ped_venta", "Codigo_cliente"),
                    ("Alb_venta", "Codigo_cliente"), ("Facturas_venta", "Codigo_cliente"),
                    ("Contratos_venta", "Codigo_persona"),
                    // Documentos de compra (Codigo_persona → Codigo_direccion_fiscal)
                    ("Ped_compra", "Codigo_persona"), ("Alb_compra", "Codigo_persona"),
                    ("Fac_compra", "Codigo_persona"), ("Contratos_compra", "Codigo_persona")
                };

                // Each pair adds two statements to the same batch, in this order. For example,
                // ("Fac_compra", "Codigo_persona") joins Fac_compra.Codigo_persona to the view.
                // The second statement needs the key set by the first, because its inner join on
                // Personas_direcciones drops documents that lack Codigo_direccion_fiscal.
                foreach (var (tabla, personaCol) in tablas)
                {
                    // The copy only touches documents whose Fiscal_razon_social, Fiscal_direccion
                    // and Fiscal_municipio are all NULL, and whose person is not a generic TPV
                    // customer. The business name falls back to trimmed Nombre, Apellido1 and
                    // Apellido2, joined by single spaces with blank parts skipped and cut to 300
                    // characters. For example, ' Ana ', 'Ruiz', NULL gives 'Ana Ruiz'. Province
                    // prefers the Provincias description, while country prefers the stored text.
                    strSql.AppendLine($@"
	update L
	set L.Codigo_direccion_fiscal=A.Codigo
	from {tabla} L
	inner join V_PersonasDireccionFiscal A
	on A.Codigo_persona = L.{personaCol}
	where L.Codigo_direccion_fiscal IS NULL;

	update D set
	    Fiscal_razon_social = LEFT(CASE WHEN ISNULL(P.Razon_social, N'') <> N'' THEN P.Razon_social ELSE LTRIM(ISNULL(LTRIM(RTRIM(P.Nombre)), N'') + ISNULL(N' ' + NULLIF(LTRIM(RTRIM(P.Apellido1)), N''), N'') + ISNULL(N' ' + NULLIF(LTRIM(RTRIM(P.Apellido2)), N''), N'')) END, 300),
	    Fiscal_identificacion = P.Identificacion, Fiscal_tipo_identificacion = P.Tipo_identificacion, Fiscal_vat = P.Vat,
	    Fiscal_dir_descripcion = F.Descripcion, Fiscal_via_publica = F.Via_publica, Fiscal_direccion = F.Direccion,
	    Fiscal_numero = F.Numero, Fiscal_piso = F.Piso, Fiscal_puerta = F.Puerta, Fiscal_bloque = F.Bloque,
	    Fiscal_escalera = F.Escalera, Fiscal_direccion2 = F.Direccion2, Fiscal_codigo_postal = F.Codigo_postal,
	    Fiscal_municipio = F.Municipio, Fiscal_fk_municipio = F.fk_municipio,
	    Fiscal_provincia = ISNULL(FPR.Descripcion, NULLIF(F.Provincia, N'')), Fiscal_fk_provincia = F.fk_provincia,
	    Fiscal_pais = ISNULL(NULLIF(F.Pais, N''), FPA.Descripcion), Fiscal_fk_pais = F.fk_pais,
	    Fiscal_telefono = F.Telefono, Fiscal_email = F.email, Fiscal_cae = F.Cae, Fiscal_rc = F.Rc, Fiscal_warehouse = F.Warehouse
	from {tabla} D
	inner join Personas P on P.Codigo = D.{personaCol}
	inner join Personas_direcciones F on F.Codigo = D.Codigo_direccion_fiscal
	left outer join Provincias FPR on FPR.Codigo = F.fk_provincia
	left outer join Paises FPA on FPA.Id_isonum = F.fk_pais
	where D.Fiscal_razon_social IS NULL AND D.Fiscal_direccion IS NULL AND D.Fiscal_municipio IS NULL
	    AND ISNULL(P.Cliente_generico_tpv, 0) = 0;");
                }

                // All the statements go in a single call, so the message appears only if the whole
                // batch completes without an exception.
                OAS.Uow.BasesDeDatos.ExecuteSql(strSql.ToString());
                MessageBox.Show("Actualización realizada correctamente");
            }
            catch (Exception ex) { MyAppCommands.ShowAllMessages(new LiteralList() { new Literal(ex.Message, TypeLiteralEnum.Error) }); }
        }

        /// <summary>
        /// Botón de recálculo del PMP por lote.
        /// </summary>
        private void btnRecalculaPMPLote_Click(object sender, RoutedEventArgs e)
        {
            // The button is disabled before DoEvents so the UI can repaint that state before the
            // recalculation runs. Nothing here re-enables it or catches errors.
            btnRecalculaPMPLote.IsEnabled = false;
            Globales.Funciones.DoEvents();
            Presenter.RecalculoPMPLote();
        }

        /// <summary>
        /// Botón de Recalcular indices  
        /// </summary>
        private void btnRecalcularIndices_Click(object sender, RoutedEventArgs e)
        {
            try {
                ServicioClase ServicioClase = new ServicioClase();
                // The cursor visits every base table in the dbo schema and rebuilds all of its
                // indexes with fill factor 80, sorting in tempdb. STATISTICS_NORECOMPUTE = ON
                // turns off automatic statistics updates for those indexes. Table names are
                // wrapped in brackets inside the dynamic EXEC.
                string strSql = @"DECLARE @TableName varchar(255)
DECLARE TableCursor CURSOR FOR
SELECT table_name FROM information_schema.tables
WHERE table_type = 'BASE TABLE' and table_schema='dbo'
OPEN TableCursor
FETCH NEXT FROM TableCursor INTO @TableName
WHILE @@FETCH_STATUS = 0
BEGIN
EXEC ('ALTER INDEX ALL ON [' + @TableName +
 '] REBUILD WITH (FILLFACTOR = 80, SORT_IN_TEMPDB = ON,

STATISTICS_NORECOMPUTE = ON)')
FETCH NEXT FROM TableCursor INTO @TableName
END
CLOSE TableCursor
DEALLOCATE TableCursor";
                OAS.Uow.BasesDeDatos.ExecuteSql(strSql);
                MessageBox.Show("Reconstrucción realizada correctamente");
            }
            catch (Exception ex) { MyAppCommands.ShowAllMessages(new LiteralList() { new Literal(ex.Message, TypeLiteralEnum.Error) }); }
        }
    }
}

/*
 * Exercises the Excel article importer through its non-public methods, which it reaches by
 * reflection. One test writes a temporary workbook with ClosedXML and sets the view model's path,
 * first data row and column numbers. It then checks the lines that are deserialized from the
 * returned ObjGlobal. A second test points at a file that does not exist and expects a failed
 * result with one error. The third traces how the article code is composed from the supplier,
 * family, hyphen and space options.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Aplicacion.ViewModel;
using ClosedXML.Excel;
using Globales;
using Xunit;
using ArticuloExcelAux = Aplicacion.ViewModel.ImportarArticulosExcelViewModel.ArticuloExcelAux;

namespace Tests.Aplicacion.Importacion
{
    /// <summary>
    /// Importador de artículos de Excel: la lectura de las columnas elegidas desde la primera fila
    /// con datos y el código final que se compone con proveedor, familia, guiones y espacios.
    /// </summary>
    public class ImportarArticulosExcelTests
    {
        /// <summary>
        /// Finds the method by name among the instance non-public members and invokes it on vm. A
        /// name with no such method makes GetMethod return null, so the call throws. A name with
        /// overloads makes GetMethod throw an ambiguity exception.
        /// </summary>
        static object Llama(ImportarArticulosExcelViewModel vm, string metodo, params object[] args)
        {
            return typeof(ImportarArticulosExcelViewModel).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(vm, args);
        }

        [Fact]
        public void Lee_las_columnas_elegidas_desde_la_primera_fila_con_datos()
        {
            // A random file name in the temp folder keeps runs apart. The finally block deletes
            // the file even when an assertion fails.
            string ruta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            try
            {
                using (var libro = new XLWorkbook())
                {
                    var ws = libro.AddWorksheet("Articulos");
                    ws.Cell(1, 1).Value = "Codigo";
                    // The spaces around the code are expected to be trimmed, so the test asserts
                    // "AB-1".
                    ws.Cell(2, 1).Value = " AB-1 ";
                    ws.Cell(2, 2).Value = "Tomate";
                    ws.Cell(2, 3).Value = 1.5;
                    // Row 1 is a header before PrimeraFilaConDatos, and row 3 is left empty. The
                    // test expects exactly two lines, so neither row produces one.
                    ws.Cell(4, 1).Value = "C2";
                    // Text in the tariff column yields a null Tarifa1 rather than a failed read.
                    ws.Cell(4, 3).Value = "no es un número";
                    // The workbook is saved and disposed before the view model opens the file.
                    libro.SaveAs(ruta);
                }
                var vm = new ImportarArticulosExcelViewModel
                {
                    RutaFichero = ruta, PrimeraFilaConDatos = 2, ColCodigoArticulo = 1, ColNombreArticulo = 2, ColTarifa1 = 3,
                };

                var res = (ObjGlobal)Llama(vm, "LeerExcel");

                Assert.True(res.Estado);
                List<ArticuloExcelAux> lineas = res.DeSerializa<List<ArticuloExcelAux>>();
                Assert.Equal(2, lineas.Count);
                Assert.Equal("AB-1", lineas[0].Codigo);
                Assert.Equal("Tomate", lineas[0].Nombre);
                Assert.Equal(1.5m, lineas[0].Tarifa1);
                // No column is assigned to Tarifa2, so it stays null.
                Assert.Null(lineas[0].Tarifa2);
                Assert.Equal("C2", lineas[1].Codigo);
                Assert.Null(lineas[1].Tarifa1);
            }
            finally
            {
                File.Delete(ruta);
            }
        }

        [Fact]
        public void Un_fichero_que_no_se_puede_leer_no_da_lineas()
        {
            // Nothing is ever written at this path, so reading it has to fail.
            var vm = new ImportarArticulosExcelViewModel { RutaFichero = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx") };

            var res = (ObjGlobal)Llama(vm, "LeerExcel");

            Assert.False(res.Estado);
            Assert.Single(vm.Errores);
        }

        [Fact]
        public void El_codigo_lleva_proveedor_y_familia_y_se_trunca_a_22_sin_guiones_ni_espacios()
        {
            var vm = new ImportarArticulosExcelViewModel { AddCodProveedorYFamilia = true, QuitarGuionesCodigo = true, QuitarEspaciosYTruncarCodigo = true };
            var linea = new ArticuloExcelAux { Codigo = "AB-12 345-678 9012 34567", Proveedor = "P01", FamiliaInterno = "F2" };

            // Worked through: "P01" + "F2" + the code without hyphens and spaces gives 24
            // characters, "P01F2AB12345678901234567". Truncated to 22, that becomes
            // "P01F2AB123456789012345".
            Assert.Equal("P01F2AB123456789012345", (string)Llama(vm, "ComponerCodigoArticulo", linea));
            // A code made only of spaces comes back as it is, with no supplier prefix, even though
            // the options are on.
            Assert.Equal("   ", (string)Llama(vm, "ComponerCodigoArticulo", new ArticuloExcelAux { Codigo = "   ", Proveedor = "P01" }));
        }
    }
}

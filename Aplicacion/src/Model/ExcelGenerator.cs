using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Media.Effects;
using Aplicacion.Properties;
using Excel = Microsoft.Office.Interop.Excel;
using XlFileFormat = Microsoft.Office.Interop.Excel.XlFileFormat;

// CLASE PARA RELLENAR LAS PLANTILLAS DE EXCEL EHCU75

// ENMASCARA EL MÉTODO DE EXCEL Evaluate CON MATHPARSER
// PRIMERO SE GENERAN LAS FORMULAS DE EXCEL PARA TENERLAS TODAS CALCULADAS, Y LUEGO SE VAN GENERANDO LOS CÓDIGOS DE REPARTO MEDIANTE MATHPARSER CON LAS FÓRMULAS ORIGINALES (PROPIAS DE ÉSTA APLICACIÓN) A LAS CUALES SE LES HA INTERCAMBIADO EL VALOR DE ORIGEN POR EL DICHO ANTERIORMENTE

namespace Aplicacion.Model
{
    /// <summary>
    /// Opens the template at Path, reads the "#" formulas between CellStart and CellFinish, and
    /// writes their computed values into a temporary copy.
    /// </summary>
    public class ExcelGenerator
    {
        protected int columnStart;
        protected int columnFinish;
        protected int rowStart;
        protected int rowFinish;

        private string _cellStart;
        private string _cellFinish;

        public string Path {get;set;}

        private Excel._Application app;
        private Excel.Workbook workBook;
        private Excel.Workbook newWorkBook;

        private MathParser _mathParser;
        /// <summary>
        /// Created on first use and reused for every formula on every sheet.
        /// </summary>
        public MathParser _MathParser
        {
            get
            {
                if (_mathParser == null)
                {
                    _mathParser = new MathParser();
                }

                return _mathParser;
            }
        }

        private List<ExcelFormula> listFormulas = new List<ExcelFormula>();

        public string NewFilePath = String.Empty;

        public DateTime dataIniP1 { get; set; }
        public DateTime dataFiP1 { get; set; }
        public DateTime dataIniP2 { get; set; }
        public DateTime dataFiP2 { get; set; }
        public DateTime dataIniP3 { get; set; }
        public DateTime dataFiP3 { get; set; }

        public ExcelGenerator() { }

        public string CellStart
        {
            get
            {
                return _cellStart;
            }
            set
            {
                _cellStart = value;
                // Only single-letter columns work: the first character is the column and the rest
                // is the row, so "C6" gives row 6, while "AA10" makes int.Parse fail on "A10".
                this.rowStart = int.Parse(_cellStart.Substring(1));
                this.columnStart = Globales.ExcelFunctions.ExcelColumnNameToNumber(_cellStart.First().ToString());
            }
        }

        public string CellFinish 
        {
            get
            {
                return _cellFinish;
            }
            set
            {
                _cellFinish = value;
                // Same split as CellStart; getFormulas walks the range inclusive at both ends.
                this.rowFinish = int.Parse(_cellFinish.Substring(1));
                this.columnFinish = Globales.ExcelFunctions.ExcelColumnNameToNumber(_cellFinish.First().ToString());
            }
        }

        public bool GenerateExcel()
        {
            try
            {
                NewFilePath = String.Empty;
                string newFilePath = generatePathNewFichero();
                object missing = Type.Missing;

                app = new Excel.Application();
                workBook = app.Workbooks.Open(this.Path, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

                getFormulas();

                // Nothing is written when any formula fails to validate; NewFilePath then stays
                // empty and GetErrors gives the messages.
                if (validateFormulas())
                {
                    // The template was opened read-only, so the results go into a copy that is
                    // closed here and reopened for editing.
                    workBook.SaveCopyAs(newFilePath);
                    workBook.Close();
                    Marshal.FinalReleaseComObject(workBook);
                    workBook = null;

                    newWorkBook = app.Workbooks.Open(newFilePath, 0, missing, missing, missing, missing, missing, Excel.XlPlatform.xlWindows, "\t", missing, missing, missing, missing, missing, missing);
                    generateNewExcel();
                    newWorkBook.Save();
                    newWorkBook.Close(false, null, null);
                    Marshal.FinalReleaseComObject(newWorkBook);
                    newWorkBook = null;

                    NewFilePath = newFilePath;

                    return true;
                }

                return false;
            }
            catch (Exception ex){ throw ex; }
            finally
            {
                if (workBook != null)
                {
                    workBook.Close(Type.Missing, Type.Missing, Type.Missing);
                    Marshal.FinalReleaseComObject(workBook);
                }

                if (newWorkBook != null)
                {
                    newWorkBook.Close(Type.Missing, Type.Missing, Type.Missing);
                    Marshal.FinalReleaseComObject(newWorkBook);
                }

                if (app != null)
                {
                    app.Quit();
                    Marshal.FinalReleaseComObject(app);
                }

                app = null;
                workBook = null;
                newWorkBook = null;

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        private Excel.Worksheet workSheet
        {
            get
            {
                if (workBook != null)
                {
                    return (Excel.Worksheet)workBook.ActiveSheet;
                }
                return null;
            }
        }
        private Excel.Worksheet newWorkSheet
        {
            get
            {
                if (newWorkBook != null)
                {
                    return (Excel.Worksheet)newWorkBook.ActiveSheet;
                }
                return null;
            }
        }

        private void getFormulas() // OBTIENE TODAS LAS FÓRMULAS QUE CONTIENE LA PLANTILLA DE EXCEL
        {
            for (int rowIndex = rowStart; rowIndex <= rowFinish; rowIndex++)
            {
                for (int columnIndex = columnStart; columnIndex <= columnFinish; columnIndex++)
                {
                    if (workSheet.Cells[rowIndex, columnIndex].Value2 != null)
                    {
                        string formula = workSheet.Cells[rowIndex, columnIndex].Value2.ToString();

                        // Only cell values starting with "#" count as formulas; all other cells
                        // stay as they are in the copy.
                        if (formula.StartsWith("#"))
                        {
                            listFormulas.Add(new ExcelFormula(this, rowIndex, columnIndex, formula));
                        }
                    }
                }
            }
        }

        private bool validateFormulas()
        {
            // Every formula is validated without stopping at the first error, so GetErrors can
            // report all of them.
            foreach (ExcelFormula item in listFormulas)
            {
                item.Validate();
            }

            return listFormulas.Where(x => x.error).Count() == 0;
        }
        public List<string> GetErrors()
        {
            // Errors without a message are left out, so this list can be empty even when
            // GenerateExcel returned false.
            return listFormulas.Where(x => x.error == true && x.errorMessage != null && x.errorMessage != string.Empty).Select(x => x.errorMessage).ToList();
        }

        /// <summary>
        /// The first sheet gets the results with no distribution code, then there is one sheet per
        /// code in OAS.colCodigosReparto; the first sheet is left selected at the end.
        /// </summary>
        private void generateNewExcel()
        {
            ClearSheets();

            // AQUI SE GENERA LA PRIMERA HOJA DE EXCEL (RESULTADOS DE LAS FÓRMULAS DE UNA PARCELA SIN MULTIPLICAR POR VARIEDADES)
            foreach (ExcelFormula excelFormula in listFormulas)
            {
                // PRIMERO OBTENEMOS LA FÓRMULA QUE HAY QUE APLICAR, JUNTO EXTRAER SI ES POSIBLE LOS RESULTADOS DE LAS CELDAS CON FÓRMULA
                string formulaResolve = excelFormula.getResult(null);

                // AQUÍ ES DONDE PEDIMOS A MATHPARSER QUE EJECUTE EL CÁLCULO CON LA FÓRMULA ACLARADA
                newWorkSheet.Cells[excelFormula.RowIndex, excelFormula.ColumnIndex].Value2 = _MathParser.Calculate(formulaResolve);
            }

            // SE GENERAN Y EJECUTAN TODOS LOS CÓDIGOS DE REPARTO (UNA HOJA DE EXCEL POR CÓDIGO)
            int i = 1;
            // Copy places the new sheet after position i and makes it active, so newWorkSheet then
            // returns that copy; every formula cell is rewritten, so copying from the previous
            // code's sheet keeps the same layout.
            foreach (BelteFen.Asientos_codigos_repartoDto codRep in OAS.colCodigosReparto)
            {
                // CREAMOS UNA NUEVA HOJA Y LA AGREGAMOS AL LIBRO
                newWorkSheet.Copy(Missing.Value, newWorkBook.Sheets[i]);
                // Excel refuses a sheet name longer than 31 characters or already used in the
                // workbook, and that throws here.
                newWorkBook.ActiveSheet.Name = codRep.descripcion;

                // CADA UNO DE LOS PASOS DONDE EXISTE UNA FÓRMULA
                foreach (ExcelFormula excelFormula in listFormulas)
                {
                    // PRIMERO OBTENEMOS LA FÓRMULA QUE HAY QUE APLICAR, PUEDE SER DEL TIPO #SUMAR(C6:C8) O #SUMAR(C9:C11)*VARIEDAD Y EXTRAER SI ES POSIBLE LOS RESULTADOS DE LAS CELDAS CON FÓRMULA
                    string formulaResolve = excelFormula.getResult(codRep.codigo);

                    // AQUÍ ES DONDE PEDIMOS A MATHPARSER QUE EJECUTE EL CÁLCULO CON LA FÓRMULA ACLARADA
                    newWorkBook.ActiveSheet.Cells[excelFormula.RowIndex, excelFormula.ColumnIndex].Value2 = _MathParser.Calculate(formulaResolve);
                }

                // PASAMOS A LA SIGUIENTE HOJA DE EXCEL (CODIGO DE REPARTO)
                i++;
            }
            
            // SELECCIONAMOS LA PRIMERA HOJA DE EXCEL PARA QUE AL ABRIR EL FICHERO NOS ENCONTREMOS EN ELLA, EN VEZ DE EN LA ÚLTIMA QUE HEMOS TRATADO
            ((Excel._Worksheet)newWorkBook.Sheets[1]).Select(Missing.Value);
        }
        /// <summary>
        /// Removes the second and third sheets so the per-code copies come right after the first
        /// sheet.
        /// </summary>
        private void ClearSheets()
        {
            // ELIMINAMOS LA SEGUNDA Y TERCERA HOJA DEL CUADERNO (NOSOTROS NO QUEREMOS GENERAR UNA HOJA DE CÓDIGO DE REPARTO CON CANTIDAD 0 Y TAMPOCO HOJA TOTAL)
            if (newWorkBook.Sheets.Count > 2)
            {
                // Sheet 3 is deleted before sheet 2, because deleting sheet 2 first would shift
                // the third sheet down to index 2.
                newWorkBook.Sheets[3].Delete();
            }
            if (newWorkBook.Sheets.Count > 1)
            {
                newWorkBook.Sheets[2].Delete();
            }
        }

        private string generatePathNewFichero()
        {
            // hh is a 12-hour clock with no AM/PM marker, so two runs on the same day twelve hours
            // apart get the same name.
            return String.Format(@"{0}{1}{2}.xlsx", System.IO.Path.GetTempPath(), "fichero_generado", DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss"));
        }
    }
}

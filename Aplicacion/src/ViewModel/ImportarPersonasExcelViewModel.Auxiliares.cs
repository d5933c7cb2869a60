/*
 * Holds the helper types used while importing people from an Excel sheet: per-row text records for
 * people and for accounting accounts, plus two small structs that carry the worksheet and a map
 * from column name to column number. ValorCelda uses those two structs together to read one cell
 * of a row by column name and return it as trimmed text.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Point = Microsoft.Office.Interop.Excel.Point;
using Range = Microsoft.Office.Interop.Excel.Range;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Globales;
using BelteFen;
using CalreNix;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Linq.Expressions;
using Infragistics.Windows.Controls;

namespace Aplicacion.ViewModel
{
    public partial class ImportarPersonasExcelViewModel : Globales.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Each field holds the raw text of one cell, so values such as FechaAlta stay unparsed and
        /// unvalidated here.
        /// </summary>
        internal class PersonaExcelAux
        {
            public PersonaExcelAux()
            {
            }

            public String Codigo { get; set; }
            public String Nombre { get; set; }
            public String Razon_social { get; set; }
            public String DNI { get; set; }
            public String SiglaNacion { get; set; }
            public String FechaAlta { get; set; }
            public String Mail1 { get; set; }
            public String Mail2 { get; set; }
            public String Movil { get; set; }
            public String Telefono1 { get; set; }
            public String Telefono2 { get; set; }
            public String Direccion { get; set; }
            public String CodigoPostal { get; set; }
            public String Municipio { get; set; }
            public String Provincia { get; set; }
            public String Representante { get; set; }
            public String CCCliente { get; set; }
            public String CCClienteTPV { get; set; }
            public String CCEfectosPendientesCliente { get; set; }
            public String CCRetDespImpuestos { get; set; }
            public String CCProveedor { get; set; }
            public String CCEfectosPendientesProveedor { get; set; }
            public String CodigoBPSAP { get; set; }
            public String Entidad { get; set; }
            public String Oficina { get; set; }
            public String DC { get; set; }
            public String Cuenta_bancaria { get; set; }
            public String Referencia_EDI { get; set; }
            public String Incoterm { get; set; }
            public String IBAN { get; set; }
            public String Banco_entidad { get; set; }
            public String Banco_oficina { get; set; }
            public String Banco_DC { get; set; }
            public String Banco_cuenta { get; set; }
            public String Tipo_facturacion { get; set; }
        }

        /// <summary>
        /// Holds a code and description pair read as text from a sheet row.
        /// </summary>
        internal class CuentaContableExcelAux
        {
            public String Codigo { get; set; }
            public String Descripcion { get; set; }
        }

        /// <summary>
        /// Wraps the worksheet so that ValorCelda can take it by ref.
        /// </summary>
        struct HojaExcelYColumnasArg
        {
            public Microsoft.Office.Interop.Excel.Worksheet hoja;
        }

        /// <summary>
        /// Maps column names to Excel column numbers for ValorCelda.
        /// </summary>
        struct DictionaryArg
        {
            public Dictionary<String, Int32> mapaColumnas;
        }

        /// <summary>
        /// Returns the trimmed text of row r in the column named c. For example, if c maps to
        /// column 3 and cell (5,3) holds " X12 ", a call with r = 5 gives "X12".
        /// </summary>
        static string ValorCelda(int r, string c, ref HojaExcelYColumnasArg a, ref DictionaryArg b)
        {
            // ContainsKey is checked first, and && stops the lookup there, so an unmapped name
            // yields an empty string instead of an exception. A null Value2 also yields an empty
            // string.
            return (b.mapaColumnas.ContainsKey(c) && a.hoja.Cells[r, b.mapaColumnas[c]].Value2 != null ? a.hoja.Cells[r, b.mapaColumnas[c]].Value2.ToString().Trim() : string.Empty);
        }
    }
}

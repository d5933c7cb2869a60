// Stands in for CrystalDecisions.CrystalReports.Engine of the Crystal Reports runtime (the report
// renderer). There is no renderer: a ReportDocument loads the report file named (it must exist),
// keeps the data sources, parameter values and formula texts it is given, and on export or print
// writes what it was given, as text (one line a parameter, a formula, and a row of each table; the
// subreports follow) or, for PortableDocFormat, as a PDF page holding those lines.
// A report file can't be read here, so the subreports, formulas and parameters a report holds are
// those the callers name: a subreport or formula asked for by name is made then.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// Imitates the report engine with no renderer: a ReportDocument keeps the tables, parameters,
    /// formulas and subreports it is handed. Export and print turn them into lines, recursing into
    /// each subreport with deeper indentation, and write those lines as UTF-8 text or as a PDF
    /// built by PdfTexto.
    /// </summary>
    public class EngineException : Exception
    {
        public EngineException(string message) : base(message) { }
    }

    public class LoadSaveReportException : EngineException
    {
        public LoadSaveReportException(string message) : base(message) { }
    }

    /// <summary>Tabla del informe, con los datos que se le han dado.</summary>
    public class Table : IDisposable
    {
        public string Name { get; internal set; }
        public string Location { get; set; }
        internal DataTable Datos { get; private set; }

        public void SetDataSource(object val) => Datos = ReportDocument.ComoTabla(val, Name);

        public void Dispose() { }
    }

    public class Tables : IEnumerable
    {
        internal readonly List<Table> Lista = new List<Table>();
        public int Count => Lista.Count;
        /// <summary>La tabla n-ésima del informe; la sustitución no lee el fichero, así que se crea al nombrarla.</summary>
        public Table this[int index]
        {
            // An index past the end adds placeholder tables named "Tabla0", "Tabla1" and so on up
            // to it. The real engine has only the tables read from the report file.
            get
            {
                while (Lista.Count <= index) Lista.Add(new Table { Name = "Tabla" + Lista.Count, Location = "Tabla" + Lista.Count });
                return Lista[index];
            }
        }
        public Table this[string name] => Lista.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator GetEnumerator() => Lista.GetEnumerator();
    }

    public class Database : IDisposable
    {
        public Tables Tables { get; } = new Tables();
        public void Dispose() { }
    }

    /// <summary>Filas del informe (el motor no las expone aquí).</summary>
    public class Rows : IDisposable
    {
        public void Dispose() { }
    }

    public class FormulaFieldDefinition
    {
        public string Name { get; internal set; }
        public string FormulaName => "{@" + Name + "}";
        public string Text { get; set; } = "";
    }

    public class FormulaFieldDefinitions : IEnumerable
    {
        readonly List<FormulaFieldDefinition> lista = new List<FormulaFieldDefinition>();
        public int Count => lista.Count;
        public FormulaFieldDefinition this[int index] => lista[index];
        public FormulaFieldDefinition this[string name]
        {
            get
            {
                var f = lista.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                // An unknown name adds an empty formula, while the real collection holds only the
                // formulas defined in the report.
                if (f == null) lista.Add(f = new FormulaFieldDefinition { Name = name });
                return f;
            }
        }
        public IEnumerator GetEnumerator() => lista.GetEnumerator();
    }

    public class ParameterFieldDefinition
    {
        public string Name { get; internal set; }
        public string ParameterFieldName => Name;
        public bool HasCurrentValue => CurrentValues.Count > 0;
        public List<ParameterDiscreteValue> CurrentValues { get; } = new List<ParameterDiscreteValue>();
        public string ReportName { get; internal set; } = "";
    }

    public class ParameterFieldDefinitions : IEnumerable
    {
        internal readonly List<ParameterFieldDefinition> Lista = new List<ParameterFieldDefinition>();
        public int Count => Lista.Count;
        public ParameterFieldDefinition this[int index] => Lista[index];
        public ParameterFieldDefinition this[string name]
            => Lista.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator GetEnumerator() => Lista.GetEnumerator();
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; } = "";
    }

    public class Subreports : IEnumerable
    {
        readonly ReportDocument padre;
        readonly List<ReportDocument> lista = new List<ReportDocument>();
        internal Subreports(ReportDocument padre) { this.padre = padre; }
        public int Count => lista.Count;
        public ReportDocument this[int index] => lista[index];
        public ReportDocument this[string name]
        {
            get
            {
                var s = lista.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                // A subreport not yet named is created here and shares the parent's file name. The
                // real engine holds only the subreports stored in the report file.
                if (s == null) lista.Add(s = new ReportDocument { Name = name, EsSubinforme = true, FileName = padre.FileName });
                return s;
            }
        }
        public IEnumerator GetEnumerator() => lista.GetEnumerator();
    }

    public class ReportDocument : IDisposable
    {
        DataSet datos = new DataSet();
        string usuario;

        public ReportDocument()
        {
            Subreports = new Subreports(this);
        }

        public string FileName { get; internal set; }
        public string Name { get; set; } = "";
        public bool IsLoaded { get; private set; }
        public bool IsSubreport => EsSubinforme;
        internal bool EsSubinforme;
        public Database Database { get; } = new Database();
        public Rows Rows { get; } = new Rows();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public ParameterFields ParameterFields { get; } = new ParameterFields();
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public Subreports Subreports { get; }

        public void Load(string filename)
        {
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename))
                throw new LoadSaveReportException("Load report failed: " + filename);
            FileName = filename;
            Name = Path.GetFileNameWithoutExtension(filename);
            IsLoaded = true;
        }

        public void SetDataSource(object val)
        {
            datos = new DataSet();
            Database.Tables.Lista.Clear();
            if (val is DataSet ds)
            {
                foreach (DataTable t in ds.Tables) Añadir(t);
            }
            else
            {
                Añadir(ComoTabla(val, "Tabla"));
            }
        }

        void Añadir(DataTable t)
        {
            var tabla = new Table { Name = t.TableName, Location = t.TableName };
            tabla.SetDataSource(t);
            Database.Tables.Lista.Add(tabla);
        }

        /// <summary>Un DataTable, un DataSet (su primera tabla) o una lista de objetos, como tabla.</summary>
        internal static DataTable ComoTabla(object val, string nombre)
        {
            if (val is DataTable dt) return dt;
            if (val is DataSet ds) return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable(nombre);
            var tabla = new DataTable(nombre);
            if (val is IEnumerable lista)
            {
                foreach (var o in lista)
                {
                    if (o == null) continue;
                    var props = o.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
                    foreach (var p in props)
                        if (!tabla.Columns.Contains(p.Name)) tabla.Columns.Add(p.Name, typeof(object));
                    var fila = tabla.NewRow();
                    foreach (var p in props) fila[p.Name] = p.GetValue(o) ?? DBNull.Value;
                    tabla.Rows.Add(fila);
                }
            }
            return tabla;
        }

        /// <summary>
        /// Only the user name is kept and the password is dropped. The real call applies both to
        /// the report's table connections.
        /// </summary>
        public void SetDatabaseLogon(string user, string password) => usuario = user;

        public void SetParameterValue(string name, object val)
        {
            var p = DataDefinition.ParameterFields[name];
            // A parameter name the report has not seen is added here. The real report has only the
            // parameters defined in its file.
            if (p == null) DataDefinition.ParameterFields.Lista.Add(p = new ParameterFieldDefinition { Name = name });
            p.CurrentValues.Clear();
            foreach (var v in (val is object[] varios ? varios : new[] { val }))
                p.CurrentValues.Add(v as ParameterDiscreteValue ?? new ParameterDiscreteValue { Value = v });
            var campo = ParameterFields[name];
            if (campo == null) ParameterFields.Add(campo = new ParameterField { Name = name });
            campo.CurrentValues.Clear();
            campo.CurrentValues.AddRange(p.CurrentValues);
        }

        public void SetParameterValue(string name, object val, string subreport) => Subreports[subreport].SetParameterValue(name, val);

        /// <summary>Las líneas que el informe escribe: lo que se le ha dado.</summary>
        public IList<string> Contenido()
        {
            var lineas = new List<string>();
            Escribir(lineas, "");
            return lineas;
        }

        void Escribir(List<string> lineas, string sangria)
        {
            lineas.Add(sangria + (EsSubinforme ? "Subinforme: " + Name : "Informe: " + FileName));
            foreach (ParameterFieldDefinition p in DataDefinition.ParameterFields)
                lineas.Add(sangria + "Parámetro " + p.Name + " = " + string.Join(", ", p.CurrentValues.Select(v => Texto(v.Value))));
            foreach (FormulaFieldDefinition f in DataDefinition.FormulaFields)
                lineas.Add(sangria + "Fórmula " + f.Name + " = " + f.Text);
            foreach (Table t in Database.Tables)
            {
                var d = t.Datos;
                lineas.Add(sangria + "Tabla " + t.Name + ": " + (d?.Rows.Count ?? 0) + " filas");
                if (d == null) continue;
                foreach (DataRow r in d.Rows)
                    lineas.Add(sangria + "  " + string.Join("; ", d.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + Texto(r[c]))));
            }
            foreach (ReportDocument s in Subreports) s.Escribir(lineas, sangria + "  ");
        }

        static string Texto(object v)
        {
            if (v == null || v is DBNull) return "";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        void Comprobar()
        {
            if (!IsLoaded && !EsSubinforme) throw new LoadSaveReportException("Invalid report file path.");
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            Comprobar();
            using (var f = File.Create(fileName)) Escribir(formatType, f);
        }

        public Stream ExportToStream(ExportFormatType formatType)
        {
            Comprobar();
            var m = new MemoryStream();
            Escribir(formatType, m);
            m.Position = 0;
            return m;
        }

        void Escribir(ExportFormatType formatType, Stream destino)
        {
            if (formatType == ExportFormatType.PortableDocFormat) PdfTexto.Escribir(Contenido(), destino);
            else
            {
                // Every format other than PortableDocFormat gets the same UTF-8 text, not a file
                // in the requested format as the real export writes.
                var bytes = Encoding.UTF8.GetBytes(string.Join(Environment.NewLine, Contenido()) + Environment.NewLine);
                destino.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// No hay impresora: el informe impreso se escribe en la salida estándar y se añade al fichero
        /// que nombra la variable CRYSTAL_OUTPUT o, sin ella, a "&lt;informe&gt;.printed.txt".
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // Nothing goes to a printer. The collated flag and the page range are ignored, and
            // every line is written.
            Comprobar();
            var lineas = new List<string> { "Impresora: " + PrintOptions.PrinterName + "; copias: " + nCopies };
            lineas.AddRange(Contenido());
            foreach (var l in lineas) Console.WriteLine(l);
            var salida = Environment.GetEnvironmentVariable("CRYSTAL_OUTPUT");
            if (string.IsNullOrEmpty(salida)) salida = FileName + ".printed.txt";
            File.AppendAllLines(salida, lineas);
        }

        /// <summary>
        /// Does nothing in this stub. The real Refresh discards the saved data so that it is
        /// fetched again.
        /// </summary>
        public void Refresh() { }

        public void Close()
        {
            IsLoaded = false;
        }

        public void Dispose() => Close();
    }

    /// <summary>Un documento PDF mínimo de texto (Helvetica), una página cada 60 líneas.</summary>
    static class PdfTexto
    {
        public static void Escribir(IList<string> lineas, Stream destino)
        {
            var paginas = new List<List<string>>();
            for (int i = 0; i < Math.Max(1, lineas.Count); i += 60) paginas.Add(lineas.Skip(i).Take(60).ToList());
            var objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => (4 + i * 2) + " 0 R")) + "] /Count " + paginas.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            foreach (var p in paginas)
            {
                var sb = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td\n");
                foreach (var l in p) sb.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                sb.Append("ET");
                var contenido = sb.ToString();
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objetos.Count + 2) + " 0 R >>");
                objetos.Add("<< /Length " + Latin1.GetByteCount(contenido) + " >>\nstream\n" + contenido + "\nendstream");
            }
            var salida = new MemoryStream();
            var posiciones = new List<long>();
            Poner(salida, "%PDF-1.4\n");
            for (int i = 0; i < objetos.Count; i++)
            {
                posiciones.Add(salida.Length);
                Poner(salida, (i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            long xref = salida.Length;
            var final = new StringBuilder("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var p in posiciones) final.Append(p.ToString("D10")).Append(" 00000 n \n");
            final.Append("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Poner(salida, final.ToString());
            salida.Position = 0;
            salida.CopyTo(destino);
        }

        static readonly Encoding Latin1 = Encoding.GetEncoding(1252);

        static void Poner(Stream s, string texto)
        {
            var b = Latin1.GetBytes(texto);
            s.Write(b, 0, b.Length);
        }
    }
}

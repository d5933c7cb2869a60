// Stands in for BarTender's .NET print SDK (Seagull.BarTender.Print): the print engine and the
// label formats the client fills and prints.
//
// Format (.btw) file: a plain text file that names the label's named data sources ("sub-strings"),
// one a line, optionally with a default value after '=' ("Lote=L-1"); blank lines and lines
// starting with '#' are skipped.
//
// There is no BarTender: each Print writes the label (format, job, printer, copies and every
// named data source with its value) to standard output and appends the same lines to the file
// named by the environment variable BARTENDER_OUTPUT, or, when that is unset, to
// "<format>.printed.txt" beside the format.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Seagull.BarTender.PrintingExceptions;

namespace Seagull.BarTender.Print
{
    public enum Result
    {
        Success = 0,
        Timeout = 1,
        Failure = 2
    }

    public enum SaveOptions
    {
        DoNotSaveChanges = 0,
        SaveChanges = 1,
        PromptSave = 2
    }

    public enum MessageSeverity
    {
        Information = 0,
        Warning = 1,
        Error = 2
    }

    public class Message
    {
        public Message(MessageSeverity severity, string text)
        {
            Severity = severity;
            Text = text;
        }

        public MessageSeverity Severity { get; }
        public string Text { get; }
        public override string ToString() => Severity + ": " + Text;
    }

    public class Messages : IEnumerable<Message>
    {
        readonly List<Message> lista = new List<Message>();
        internal void Add(Message m) => lista.Add(m);
        public int Count => lista.Count;
        public bool HasError => lista.Any(x => x.Severity == MessageSeverity.Error);
        public bool HasWarning => lista.Any(x => x.Severity == MessageSeverity.Warning);
        public IEnumerator<Message> GetEnumerator() => lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Fuente de datos con nombre del formato.</summary>
    public class SubString
    {
        internal SubString(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; set; }
    }

    public class SubStrings : IEnumerable<SubString>
    {
        readonly List<SubString> lista = new List<SubString>();
        internal void Add(SubString s) => lista.Add(s);
        public int Count => lista.Count;

        public SubString this[string name]
            => lista.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase))
               ?? throw new PrintEngineException("The named data source '" + name + "' does not exist in the document.");

        public IEnumerator<SubString> GetEnumerator() => lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PrintSetup
    {
        public string PrinterName { get; set; } = "";
        public int IdenticalCopiesOfLabel { get; set; } = 1;
        /// <summary>
        /// This stub never reads NumberOfSerializedLabels and writes only IdenticalCopiesOfLabel,
        /// whereas BarTender prints that many serialized labels.
        /// </summary>
        public int NumberOfSerializedLabels { get; set; } = 1;
    }

    /// <summary>Un formato de etiqueta abierto.</summary>
    public class LabelFormatDocument
    {
        readonly Engine engine;
        bool abierto = true;

        internal LabelFormatDocument(Engine engine, string fileName)
        {
            this.engine = engine;
            FileName = fileName;
            foreach (var linea in File.ReadAllLines(fileName).Select(x => x.Trim()))
            {
                if (linea.Length == 0 || linea.StartsWith("#")) continue;
                int igual = linea.IndexOf('=');
                SubStrings.Add(igual < 0 ? new SubString(linea, "") : new SubString(linea.Substring(0, igual).Trim(), linea.Substring(igual + 1)));
            }
        }

        public string FileName { get; }
        public SubStrings SubStrings { get; } = new SubStrings();
        public PrintSetup PrintSetup { get; } = new PrintSetup();

        public Result Print() => Print("", out _);

        public Result Print(string printJobName) => Print(printJobName, out _);

        public Result Print(string printJobName, out Messages messages)
        {
            messages = new Messages();
            if (!abierto || !engine.IsAlive)
            {
                messages.Add(new Message(MessageSeverity.Error, "The print engine is not running or the document is closed."));
                return Result.Failure;
            }
            var lineas = new List<string>
            {
                "Formato: " + FileName,
                "Trabajo: " + printJobName + "; impresora: " + PrintSetup.PrinterName + "; copias: " + PrintSetup.IdenticalCopiesOfLabel
            };
            lineas.AddRange(SubStrings.Select(s => "  " + s.Name + " = " + s.Value));
            foreach (var l in lineas) Console.WriteLine(l);
            var salida = Environment.GetEnvironmentVariable("BARTENDER_OUTPUT");
            if (string.IsNullOrEmpty(salida)) salida = FileName + ".printed.txt";
            File.AppendAllLines(salida, lineas);
            messages.Add(new Message(MessageSeverity.Information, "Print job '" + printJobName + "' sent."));
            return Result.Success;
        }

        /// <summary>
        /// The stub ignores saveOption: it only marks the document closed and drops it from the
        /// engine's list. BarTender saves the format when given SaveOptions.SaveChanges.
        /// </summary>
        public void Close(SaveOptions saveOption)
        {
            abierto = false;
            engine.Documents.Quitar(this);
        }
    }

    public class Documents : IEnumerable<LabelFormatDocument>
    {
        readonly Engine engine;
        readonly List<LabelFormatDocument> lista = new List<LabelFormatDocument>();

        internal Documents(Engine engine) { this.engine = engine; }

        /// <summary>Abre el formato; sin motor en marcha o sin fichero, PrintEngineException.</summary>
        public LabelFormatDocument Open(string fileName)
        {
            if (!engine.IsAlive) throw new PrintEngineException("The print engine is not running.");
            if (!File.Exists(fileName)) throw new PrintEngineException("The document '" + fileName + "' could not be opened.");
            var d = new LabelFormatDocument(engine, fileName);
            lista.Add(d);
            return d;
        }

        internal void Quitar(LabelFormatDocument d) => lista.Remove(d);
        public int Count => lista.Count;
        public IEnumerator<LabelFormatDocument> GetEnumerator() => lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>El motor de impresión.</summary>
    public class Engine : IDisposable
    {
        public Engine() : this(false) { }

        public Engine(bool startEngine)
        {
            Documents = new Documents(this);
            if (startEngine) Start();
        }

        public Documents Documents { get; }
        public bool IsAlive { get; private set; }

        /// <summary>
        /// The stub only sets IsAlive and launches no print engine, unlike BarTender's Start, which
        /// starts the BarTender process.
        /// </summary>
        public void Start() => IsAlive = true;

        public Result Stop() => Stop(SaveOptions.DoNotSaveChanges);

        public Result Stop(SaveOptions saveOption)
        {
            foreach (var d in Documents.ToList()) d.Close(saveOption);
            IsAlive = false;
            return Result.Success;
        }

        public void Dispose()
        {
            if (IsAlive) Stop();
        }
    }
}

namespace Seagull.BarTender.Print.Database
{
    /// <summary>Conexión de un formato a un fichero de texto (delimitado) como base de datos.</summary>
    public class TextFile
    {
        public TextFile(string name) { Name = name; }
        public string Name { get; }
        public string FileName { get; set; }
    }
}

namespace Seagull.BarTender.PrintingExceptions
{
    public class PrintEngineException : Exception
    {
        public PrintEngineException(string message) : base(message) { }
    }
}

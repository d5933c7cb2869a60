// Stands in for Brother's b-PAC COM library (label printer SDK): the label document.
//
// Template (.lbl) format: a plain text file, one object per line, "text <name>" or
// "barcode <name>"; blank lines and lines starting with '#' are skipped. For example:
//     text operario
//     barcode CodigoBarras
// Text and barcode objects are indexed apart, from 0, in the order they stand in the file.
//
// There is no printer: each PrintOut writes the label (template, copies and every object with
// its value) to standard output and appends the same lines to the file named by the environment
// variable BPAC_OUTPUT, or, when that is unset, to "<template>.printed.txt" beside the template.

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace bpac
{
    public class DocumentClass
    {
        private class LabelObject
        {
            public string Name;
            public string Value = "";
        }

        private string templatePath;
        private readonly List<LabelObject> texts = new List<LabelObject>();
        private readonly List<LabelObject> barcodes = new List<LabelObject>();
        private bool printing;
        private int labelNumber;

        public bool Open(string filePath)
        {
            Close();
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return false;
            }

            foreach (var raw in File.ReadAllLines(filePath, Encoding.UTF8))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                var parts = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2)
                {
                    continue;
                }
                var kind = parts[0].ToLowerInvariant();
                var obj = new LabelObject() { Name = parts[1].Trim() };
                if (kind == "text")
                {
                    texts.Add(obj);
                }
                else if (kind == "barcode")
                {
                    barcodes.Add(obj);
                }
            }

            templatePath = filePath;
            return true;
        }

        public int GetTextIndex(string name)
        {
            return texts.FindIndex(o => o.Name == name);
        }

        public int GetBarcodeIndex(string name)
        {
            return barcodes.FindIndex(o => o.Name == name);
        }

        public bool SetText(int index, string text)
        {
            return SetValue(texts, index, text);
        }

        public bool SetBarcodeData(int index, string data)
        {
            return SetValue(barcodes, index, data);
        }

        public bool StartPrint(string docName, PrintOptionConstants option)
        {
            if (templatePath == null)
            {
                return false;
            }
            printing = true;
            return true;
        }

        public bool PrintOut(int copyCount, PrintOptionConstants option)
        {
            if (templatePath == null || copyCount < 1)
            {
                return false;
            }

            labelNumber++;
            var sb = new StringBuilder();
            sb.AppendLine("[label " + labelNumber + "] template: " + templatePath + " | copies: " + copyCount);
            foreach (var obj in texts)
            {
                sb.AppendLine("  text " + obj.Name + " = " + obj.Value);
            }
            foreach (var obj in barcodes)
            {
                sb.AppendLine("  barcode " + obj.Name + " = " + obj.Value);
            }

            var output = sb.ToString();
            Console.Write(output);
            var file = Environment.GetEnvironmentVariable("BPAC_OUTPUT");
            if (string.IsNullOrEmpty(file))
            {
                file = templatePath + ".printed.txt";
            }
            File.AppendAllText(file, output, new UTF8Encoding(false));
            return true;
        }

        public bool EndPrint()
        {
            var wasPrinting = printing;
            printing = false;
            return wasPrinting;
        }

        public bool Close()
        {
            var wasOpen = templatePath != null;
            templatePath = null;
            texts.Clear();
            barcodes.Clear();
            printing = false;
            labelNumber = 0;
            return wasOpen;
        }

        private bool SetValue(List<LabelObject> objects, int index, string value)
        {
            if (templatePath == null || index < 0 || index >= objects.Count)
            {
                return false;
            }
            objects[index].Value = value ?? "";
            return true;
        }
    }
}

/*
 * Console front end that prints labels through the bpac DocumentClass: the first argument picks a
 * label kind, and the rest are template path, copy count and field values. Each printing method
 * opens a template and fills its named text or barcode objects. It then runs StartPrint, PrintOut
 * and EndPrint in that order, closes the document, and reports fields that could not be set. The
 * test modes send fixed sample values through the same methods. Only the identification path sets
 * distinct exit codes, from 1 to 4, and the dispatcher sets 2 for an unknown mode.
 */
using bpac;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DoSolrelorLabel
{
    class Program
    {
        /// <summary>
        /// Dispatches on args[0], and most real modes also require an exact argument count that
        /// includes the mode word itself. With no arguments nothing is printed and the exit code
        /// stays 0. Numeric and date arguments are converted outside any try block, so a malformed
        /// value throws out of Main.
        /// </summary>
        static void Main(string[] args)
        {
            if (args.Length >= 1)
            {
                // Needs exactly 14 arguments, the mode plus 13 values in the fixed order read
                // below; any other count falls through to the error branch.
                if (args[0] == "mostres" && args.Length == 14)
                {
                    string modelPath = args[1];
                    int numCopies = Convert.ToInt32(args[2]);
                    string CodiSafata = args[3];
                    string NomSafata = args[4];
                    // Only the first 10 characters are parsed, so a value with a trailing time
                    // part is accepted, but a string shorter than 10 characters throws. The rest
                    // must match the dd/MM/yyyy pattern exactly.
                    DateTime Data = DateTime.ParseExact(args[5].Substring(0, 10), "dd/MM/yyyy", null);
                    string Finca = args[6];
                    string Soci = args[7];
                    string ArtBarres = args[8];
                    string ArtLabel = args[9];
                    string Serie = args[10];
                    // Numero is kept as a long and later printed with ToString(), so it appears
                    // with no grouping or padding.
                    long Numero = Convert.ToInt64(args[11]);
                    // Convert.ToDecimal uses the current culture, so the decimal separator
                    // expected here follows the machine's settings.
                    decimal Quantitat = Convert.ToDecimal(args[12]);
                    string Seccio = args[13];
                    DoEtiquetaMostres(modelPath, numCopies, CodiSafata, NomSafata, Data, Finca, Soci, ArtBarres,
                                      ArtLabel, Serie, Numero, Quantitat, Seccio);
                }
                else if (args[0] == "testmostres")
                {
                    // Test modes ignore any further arguments and print one copy with built-in
                    // sample values to a fixed template path.
                    string modelPath = @"C:\PROJECTES GIT\Solrelor\SolrelorWPF\Etiquetas\MuestraContinua.lbl";
                    int numCopies = 1;
                    string CodiSafata = "123456";
                    string NomSafata = "Safata Demo";
                    DateTime Data = DateTime.Now;
                    string Finca = "Finca Demo";
                    string Soci = "Joan Exemple";
                    string ArtBarres = "010069";
                    string ArtLabel = "010069";
                    string Serie = "AA";
                    long Numero = 123456789;
                    decimal Quantitat = 1243.45m;
                    string Seccio = "Olives";
                    DoEtiquetaMostres(modelPath, numCopies, CodiSafata, NomSafata, Data, Finca, Soci, ArtBarres,
                                      ArtLabel, Serie, Numero, Quantitat, Seccio);
                }
                else if (args[0] == "lotmaquila" && args.Length == 8)
                {
                    string modelPath = args[1];
                    int numCopies = Convert.ToInt32(args[2]);
                    string DescArticle = args[3];
                    string Lot = args[4];
                    string DataEnvasat = args[5];
                    string DataConsumPreferent = args[6];
                    string PesNet = args[7];
                    DoEtiquetaLot(modelPath, numCopies, DescArticle, Lot, DataEnvasat, DataConsumPreferent, PesNet);
                }
                else if (args[0] == "testlotmaquila")
                {
                    string modelPath = @"C:\PROJECTES GIT\Solrelor\SolrelorWPF\Etiquetas\MuestraContinua.lbl";
                    int numCopies = 1;
                    string DescArticle = "Ametlla marcona gra";
                    string Lot = "DE-153";
                    // Lot labels take their dates as ready-made strings, so the test formats them
                    // here as dd/MM/yyyy; the best-before date is two years after today.
                    string DataEnvasat = DateTime.Now.ToString("dd/MM/yyyy");
                    string DataConsumPreferent = DateTime.Now.AddYears(2).ToString("dd/MM/yyyy");
                    string PesNet = "500";
                    DoEtiquetaLot(modelPath, numCopies, DescArticle, Lot, DataEnvasat, DataConsumPreferent, PesNet);
                }
                else if (args[0] == "operari" && args.Length == 5)
                {
                    string modelPath = args[1];
                    int numCopies = Convert.ToInt32(args[2]);
                    string CodiOperari = args[3];
                    string NomOperari = args[4];
                    DoEtiquetaOperari(modelPath, numCopies, CodiOperari, NomOperari);
                }
                else if (args[0] == "testoperari")
                {
                    string modelPath = @"C:\PROJECTES GIT\Solrelor\SolrelorWPF\Etiquetas\Operario.lbl";
                    int numCopies = 1;
                    string CodiOperari = "10069";
                    string NomOperari = "Joan Exemple";
                    DoEtiquetaOperari(modelPath, numCopies, CodiOperari, NomOperari);
                }
                else if (args[0] == "etiquetacaja" && args.Length == 12)
                {
                    string modelPath = args[1];
                    int numCopies = Convert.ToInt32(args[2]);
                    string txtEmpresa = args[3];
                    string txtDireccion = args[4];
                    string txtProducto = args[5];
                    string txtCategoria = args[6];
                    string txtCalibre = args[7];
                    string txtPesoNeto = args[8];
                    string txtPaisOrigen = args[9];
                    string txtLote = args[10];
                    string txtTratamientos = args[11];
                    DoEtiquetaCaja(modelPath, numCopies, txtEmpresa, txtDireccion, txtProducto,
                                   txtCategoria, txtCalibre, txtPesoNeto, txtPaisOrigen, txtLote, txtTratamientos);
                }
                else if (args[0] == "testetiquetacaja")
                {
                    string modelPath = @"C:\PROJECTES GIT\Solrelor\SolrelorWPF\Etiquetas\EtiquetaCaja_620x289_v.lbl";
                    int numCopies = 1;
                    string txtEmpresa = "COOPERATIVA AGRICOLA";
                    string txtDireccion = "Calle Ejemplo, 1. 00000 Villademo";
                    string txtProducto = "Naranjas";
                    string txtCategoria = "Cat. I";
                    string txtCalibre = "60-70mm";
                    string txtPesoNeto = "12.500 Kg";
                    string txtPaisOrigen = "España";
                    string txtLote = "LOT-2026-001";
                    string txtTratamientos = "Sin tratamiento";
                    DoEtiquetaCaja(modelPath, numCopies, txtEmpresa, txtDireccion, txtProducto,
                                   txtCategoria, txtCalibre, txtPesoNeto, txtPaisOrigen, txtLote, txtTratamientos);
                }
                else if (args[0] == "identificacion" && args.Length == 6)
                {
                    string modelPath = args[1];
                    // The command-line form builds a single label from arguments 2 to 5. A copy
                    // count of zero or less is later printed as one copy.
                    var labels = new List<IdentificationLabel>()
					{
                new IdentificationLabel()
						{
							Copies = Convert.ToInt32(args[2]),
                    Title = args[3],
                    Text = args[4],
                    Barcode = args[5]
						}
					};
                    PrintIdentificationLabels(modelPath, labels);
                }
                else if (args[0] == "identificacionfichero" && args.Length == 3)
                {
                    string modelPath = args[1];
                    // The data file is read before PrintIdentificationLabels enters its try block,
                    // so a missing or unreadable file throws from here instead of setting exit
                    // code 4.
                    var labels = ReadIdentificationLabelsFile(args[2]);
                    PrintIdentificationLabels(modelPath, labels);
                }
                else if (args[0] == "testidentificacion")
                {
                    string modelPath = @"C:\PROJECTES GIT\Solrelor\SolrelorWPF\Etiquetas\IdentificacionStandard.lbl";
                    // Two sample labels share one title and differ in text and barcode, which
                    // exercises the multi-label loop in a single print job.
                    var labels = new List<IdentificationLabel>()
					{
                new IdentificationLabel()
						{
							Copies = 1,
                    Title = "MAQUINAS",
                    Text = "10 - Bascula collites",
                    Barcode = "MAQU-10"
						},
                new IdentificationLabel()
						{
							Copies = 1,
                    Title = "MAQUINAS",
                    Text = "20 - Refractometre",
                    Barcode = "MAQU-20"
						}
					};
                    PrintIdentificationLabels(modelPath, labels);
                }
                else
                {
                    // Reached for an unknown mode or a real mode with the wrong argument count;
                    // exit code 2 is the same one used for an empty identification list.
                    Console.WriteLine("Tipo etiqueta o número argumentos incorrectos.");
                    Environment.ExitCode = 2;
                }
            }
        }

        /// <summary>
        /// Parses a UTF-8 text file with one label per non-blank line, as tab-separated copies,
        /// title, text and barcode. For example "3\tMAQUINAS\t10 - Bascula\tMAQU-10" yields 3
        /// copies, and a line "X\tTITLE" yields 1 copy, the title, and empty text and barcode.
        /// Columns after the fourth are ignored.
        /// </summary>
        private static List<IdentificationLabel> ReadIdentificationLabelsFile(string dataPath)
        {
            var labels = new List<IdentificationLabel>();
            foreach (var line in File.ReadAllLines(dataPath, Encoding.UTF8))
            {
                // Blank or whitespace-only lines are skipped, so trailing empty lines add no
                // labels.
                if (string.IsNullOrWhiteSpace(line))
                {
                    continue;
                }

                var parts = line.Split('\t');
                int copies;
                // A copy count that is non-numeric, zero or negative becomes 1, so every parsed
                // label prints at least once.
                if (!int.TryParse(parts[0], out copies) || copies < 1)
                {
                    copies = 1;
                }

                labels.Add(new IdentificationLabel()
                {
                    Copies = copies,
                    Title = parts.Length > 1 ? parts[1] : "",
                    Text = parts.Length > 2 ? parts[2] : "",
                    Barcode = parts.Length > 3 ? parts[3] : ""
                });
            }

            return labels;
        }

        /// <summary>
        /// Prints every label in one print job. The template object indexes are looked up once, and
        /// then each label's fields are overwritten before its own PrintOut. Exit codes: 2 for no
        /// labels, 3 if the template cannot be opened, 1 if any field failed to set, and 4 for any
        /// exception.
        /// </summary>
        private static void PrintIdentificationLabels(string path, List<IdentificationLabel> labels)
        {
            if (labels == null || labels.Count == 0)
            {
                Console.WriteLine("No hay etiquetas que imprimir.");
                Environment.ExitCode = 2;
                return;
            }

            try
            {
                var doc = new DocumentClass();
                if (!doc.Open(path))
                {
                    Console.WriteLine("No se ha podido abrir la plantilla de etiqueta: " + path);
                    Environment.ExitCode = 3;
                    return;
                }

                bool errors = false;
                // The template must contain objects named exactly Titulo, Texto and CodigoBarras;
                // these lookups run once, before any label is printed.
                int titleIndex = doc.GetTextIndex("Titulo");
                int textIndex = doc.GetTextIndex("Texto");
                int barcodeIndex = doc.GetBarcodeIndex("CodigoBarras");

                // StartPrint comes before the loop and EndPrint after it, so all PrintOut calls
                // join a single job instead of one job per label.
                doc.StartPrint("", PrintOptionConstants.bpoDefault);
                foreach (var label in labels)
                {
                    // Null values become empty strings so a label from the object initializer with
                    // an unset property still clears the previous label's content.
                    if (!doc.SetText(titleIndex, label.Title ?? ""))
                    {
                        // The error flag is never reset, so one failed field on any label gives
                        // exit code 1 for the whole run. The label is still printed.
                        errors = true;
                    }
                    if (!doc.SetText(textIndex, label.Text ?? ""))
                    {
                        errors = true;
                    }
                    if (!doc.SetBarcodeData(barcodeIndex, label.Barcode ?? ""))
                    {
                        errors = true;
                    }
                    // Guards the command-line path, where Copies comes straight from
                    // Convert.ToInt32 and may be 0 or negative.
                    doc.PrintOut(label.Copies > 0 ? label.Copies : 1, PrintOptionConstants.bpoDefault);
                }
                doc.EndPrint();
                doc.Close();

                if (errors)
                {
                    Console.WriteLine("Ha habido algún error en algún campo.");
                    Environment.ExitCode = 1;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error imprimiendo etiquetas de identificación: " + ex.Message);
                Environment.ExitCode = 4;
            }
        }

        /// <summary>
        /// One identification label's field values and copy count.
        /// </summary>
        private class IdentificationLabel
        {
            public string Title { get; set; }
            public string Text { get; set; }
            public string Barcode { get; set; }
            /// <summary>
            /// Defaults to 1 so a label built without an explicit count still prints once; the
            /// string properties default to null and are replaced with "" at print time.
            /// </summary>
            public int Copies { get; set; } = 1;
        }

        /// <summary>
        /// Fills five text objects of a lot template, from id_producto to id_peso_neto, with
        /// caller-formatted strings and prints numCopies copies. If Open fails nothing happens and
        /// no message is written. A failed field only writes a console message and leaves the exit
        /// code unchanged.
        /// </summary>
        private static void DoEtiquetaLot(string path, int numCopies, string DescArticle, string Lot,
                                          string DataEnvasat, string DataConsumPreferent, string PesNet)
        {
            DocumentClass doc = new DocumentClass();
            if (doc.Open(path))
            {
                int index = doc.GetTextIndex("id_producto");
                bool errors = false;

                if (!doc.SetText(index, DescArticle))
                {
                    errors = true;
                }
                // The same index variable is reused for each lookup, so each GetTextIndex must
                // come right before its SetText.
                index = doc.GetTextIndex("id_lote");
                if (!doc.SetText(index, Lot))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("id_fecha_envasado");
                if (!doc.SetText(index, DataEnvasat))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("id_f_consum_pref");
                if (!doc.SetText(index, DataConsumPreferent))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("id_peso_neto");
                if (!doc.SetText(index, PesNet))
                {
                    errors = true;
                }

                // The label prints even when some fields failed, with those objects keeping
                // whatever the template held.
                doc.StartPrint("", PrintOptionConstants.bpoDefault);
                doc.PrintOut(numCopies, PrintOptionConstants.bpoDefault);
                doc.EndPrint();
                doc.Close();

                if (errors)
                {
                    Console.WriteLine("Ha habido algún error en algún campo.");
                }
            }
        }

        /// <summary>
        /// Builds the sample label. One barcode carries an encoded record of all key values, a
        /// second carries series/number, an optional third carries the number alone, and nine text
        /// objects show the same data in readable form. Barcode set results are not checked; only
        /// text failures raise the console message.
        /// </summary>
        private static void DoEtiquetaMostres(string path, int numCopies, string codiSafata, string DescSafata,
                                        DateTime Data, string Finca, string Soci, string ArtBarres, string ArtLabel,
                                        string Serie, long Numero, decimal Quantitat, string Seccio)
        {
            DocumentClass doc = new DocumentClass();
            if (doc.Open(path))
            {
                StringBuilder sb = new StringBuilder();
                // The payload is a chain of %Key#value segments. With the test values it starts
                // "%Coop#123456%Data#", followed by the date as ddMMyy and then "%Finca#Finca
                // Demo".
                sb.Append(@"%Coop#" + codiSafata);
                sb.Append(@"%Data#" + Data.ToString("ddMMyy"));
                sb.Append(@"%Finca#" + Finca);
                sb.Append(@"%Soci#" + Soci);
                sb.Append(@"%Varietat#" + ArtBarres);
                // Series and number are joined by a double slash in this payload, for example
                // "AA//123456789", while the second barcode uses a single slash, "AA/123456789".
                sb.Append(@"%Albara#" + Serie + "//" + Numero.ToString());
                // The "0.##" format keeps at most two decimals and drops trailing zeros: 1243.45
                // gives "1243.45", 1243.40 gives "1243.4" and 1243 gives "1243".
                sb.Append(@"%Q#" + Quantitat.ToString("0.##"));
                sb.Append(@"%Seccio#" + Seccio);

                doc.SetBarcodeData(doc.GetBarcodeIndex("codibarres"), sb.ToString());
                doc.SetBarcodeData(doc.GetBarcodeIndex("codibarres_serie_alb"), Serie + "/" + Numero.ToString());

                int index = doc.GetBarcodeIndex("codibarres_alb");
                // A negative index is treated as the template having no codibarres_alb object.
                // That choice also changes the albara text below.
                bool hasSimpleBarcode = index >= 0;
                if (hasSimpleBarcode)
                {
                    doc.SetBarcodeData(index, Numero.ToString());
                }

                index = doc.GetTextIndex("nom_coop");
                bool errors = false;
                if (!doc.SetText(index, "safata - " + DescSafata))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("data");
                if (!doc.SetText(index, Data.ToString("ddMMyyyy")))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("coop");
                if (!doc.SetText(index, codiSafata))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("finca");
                if (!doc.SetText(index, Finca))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("soci");
                if (!doc.SetText(index, Soci))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("varietat");
                if (!doc.SetText(index, ArtLabel))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("albara");
                // With the separate number barcode the text shows only the number; otherwise it
                // shows "AA / 123456789", with spaces around the slash.
                if (!doc.SetText(index, hasSimpleBarcode ? Numero.ToString() : Serie + " / " + Numero.ToString()))
                {
                    errors = true;
                }
                index = doc.GetTextIndex("kilos");
                // The kilos text uses the same "0.##" formatting as the barcode, prefixed with "Q:
                // ".
                if (!doc.SetText(index, "Q: " + Quantitat.ToString("0.##")))
                {
                    errors = true;
                }
                // The template object name is looked up as "Seccio" with a capital S, unlike the
                // other lower-case names here; lookups must match the template exactly.
                index = doc.GetTextIndex("Seccio");
                if (!doc.SetText(index, Seccio))
                {
                    errors = true;
                }

                doc.StartPrint("", PrintOptionConstants.bpoDefault);
                doc.PrintOut(numCopies, PrintOptionConstants.bpoDefault);
                doc.EndPrint();
                doc.Close();

                if (errors)
                {
                    Console.WriteLine("Ha habido algún error en algún campo.");
                }
            }
        }

        /// <summary>
        /// Sets nine text objects of a box template from the arguments in order and prints
        /// numCopies copies. Each failed SetText sets the shared error flag, which only produces a
        /// console message.
        /// </summary>
        private static void DoEtiquetaCaja(string path, int numCopies,
                                    string txtEmpresa, string txtDireccion, string txtProducto,
                                    string txtCategoria, string txtCalibre, string txtPesoNeto,
                                    string txtPaisOrigen, string txtLote, string txtTratamientos)
        {
            DocumentClass doc = new DocumentClass();
            if (doc.Open(path))
            {
                bool errors = false;
                int index = doc.GetTextIndex("txtEmpresa");
                if (!doc.SetText(index, txtEmpresa)) errors = true;

                index = doc.GetTextIndex("txtDireccion");
                if (!doc.SetText(index, txtDireccion)) errors = true;

                // The product value goes into the template object named txtArticulo, the only
                // object here whose name differs from its parameter.
                index = doc.GetTextIndex("txtArticulo");
                if (!doc.SetText(index, txtProducto)) errors = true;

                index = doc.GetTextIndex("txtCategoria");
                if (!doc.SetText(index, txtCategoria)) errors = true;

                index = doc.GetTextIndex("txtCalibre");
                if (!doc.SetText(index, txtCalibre)) errors = true;

                index = doc.GetTextIndex("txtPesoNeto");
                if (!doc.SetText(index, txtPesoNeto)) errors = true;

                index = doc.GetTextIndex("txtPaisOrigen");
                if (!doc.SetText(index, txtPaisOrigen)) errors = true;

                index = doc.GetTextIndex("txtLote");
                if (!doc.SetText(index, txtLote)) errors = true;

                index = doc.GetTextIndex("txtTratamientos");
                if (!doc.SetText(index, txtTratamientos)) errors = true;

                doc.StartPrint("", PrintOptionConstants.bpoDefault);
                doc.PrintOut(numCopies, PrintOptionConstants.bpoDefault);
                doc.EndPrint();
                doc.Close();

                if (errors)
                {
                    Console.WriteLine("Ha habido algún error en algún campo.");
                }
            }
        }

        /// <summary>
        /// Prints an operator card. The barcode holds "US" followed by the operator code, so
        /// "10069" becomes "US10069", and the operator's name goes into the "operario" text object.
        /// </summary>
        private static void DoEtiquetaOperari(string path, int numCopies, string CodiOperari, string NomOperari)
        {
            DocumentClass doc = new DocumentClass();
            if (doc.Open(path))
            {
                bool errors = false;
                int index = doc.GetBarcodeIndex("CodigoBarras");
                // The barcode set result is not checked, so only a failure on the name text
                // triggers the console message.
                doc.SetBarcodeData(index, "US" + CodiOperari);

                index = doc.GetTextIndex("operario");
                if (!doc.SetText(index, NomOperari))
                {
                    errors = true;
                }

                // Same StartPrint, PrintOut, EndPrint and Close order as the other printing
                // methods.
                doc.StartPrint("", PrintOptionConstants.bpoDefault);
                doc.PrintOut(numCopies, PrintOptionConstants.bpoDefault);
                doc.EndPrint();
                doc.Close();

                if (errors)
                {
                    Console.WriteLine("Ha habido algún error en algún campo.");
                }
            }
        }
    }
}

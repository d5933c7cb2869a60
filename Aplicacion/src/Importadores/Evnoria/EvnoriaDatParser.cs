using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Aplicacion.Importadores.Evnoria
{
    /// <summary>
    /// Lectura de los ficheros .DAT con que Evnoria manda las facturas a sus proveedores.
    ///
    /// Lo que identifica a cada fichero es el tipo, que va en las dos primeras letras del
    /// nombre: FC factura de MERCANCÍA, FA factura de CARGOS y FV factura de RECARGAS.
    /// Una misma tienda puede traer los tres.
    /// </summary>
    public static class EvnoriaDatParser
    {
        /// <summary>
        /// Longitud de cada registro de mercancía. Cuando hay fin de línea se corta con eso,
        /// pero si no lo hay se trocea a trozos de esta longitud.
        /// </summary>
        private const int LONGITUD_REGISTRO_FC = 220;

        /// <summary>
        /// Texto con que puede acabar un fichero y que no es un registro.
        /// </summary>
        private const string TEXTO_PIE_SIN_VALIDEZ = "*** ESTE FICHERO";

        /// <summary>
        /// Página de códigos en que llegan los ficheros.
        /// </summary>
        private const int CODEPAGE_EVNORIA = 850;

        /// <summary>
        /// Tipo de documento según el nombre del fichero. Desconocido si no empieza por
        /// FC/FA/FV.
        /// </summary>
        public static TipoDocumentoEvnoria TipoPorNombre(string nombreFichero)
        {
            // Null, blank or one-character names all fall here, so Substring(0, 2) below always
            // has two characters to take.
            if (String.IsNullOrWhiteSpace(nombreFichero) || nombreFichero.Length < 2)
            {
                return TipoDocumentoEvnoria.Desconocido;
            }

            // The prefix is compared upper-cased, so "fc1100.dat" is read as mercancía just like
            // "FC1100.DAT".
            switch (nombreFichero.Substring(0, 2).ToUpperInvariant())
            {
                case "FC":
                    return TipoDocumentoEvnoria.Mercancia;
                case "FA":
                    return TipoDocumentoEvnoria.Cargo;
                case "FV":
                    return TipoDocumentoEvnoria.Recargas;
                default:
                    return TipoDocumentoEvnoria.Desconocido;
            }
        }

        /// <summary>
        /// Tienda a la que va el fichero, que va en el nombre después del tipo:
        /// FC1100.DAT → "1100". Cadena vacía si no se puede sacar.
        /// </summary>
        public static string TiendaPorNombre(string nombreFichero)
        {
            if (String.IsNullOrWhiteSpace(nombreFichero))
            {
                return String.Empty;
            }

            // Trimmed before measuring, so leading spaces do not shift the four-digit store code
            // out of positions 3 to 6.
            string limpio = nombreFichero.Trim();

            // Tipo más cuatro dígitos: si viene menos no es de tienda.
            if (limpio.Length < 6 || TipoPorNombre(limpio) == TipoDocumentoEvnoria.Desconocido)
            {
                return String.Empty;
            }

            // Only the four characters right after the type are taken: "FC1100X.DAT" still gives
            // "1100", while "FC11A0.DAT" gives empty.
            string codigo = limpio.Substring(2, 4);

            return codigo.All(Char.IsDigit) ? codigo : String.Empty;
        }

        /// <summary>
        /// Si el fichero, por nombre, parece de Evnoria: .dat y empieza por FC, FA o FV.
        /// </summary>
        public static bool EsFicheroEvnoria(string nombreFichero)
        {
            if (string.IsNullOrWhiteSpace(nombreFichero))
            {
                return false;
            }

            // Both checks are needed: a .dat with another prefix, or an FC file with another
            // extension, is not taken as Evnoria.
            return nombreFichero.EndsWith(".dat", StringComparison.OrdinalIgnoreCase) &&
                   TipoPorNombre(nombreFichero) != TipoDocumentoEvnoria.Desconocido;
        }

        /// <summary>
        /// Lee un fichero. Los errores se cuelgan de lo leído, no se lanzan, para que en el
        /// listado de importación se vea qué falla en cada tienda.
        /// </summary>
        public static EvnoriaDocumentoLeido Parse(string nombreFichero, byte[] contenido)
        {
            EvnoriaDocumentoLeido doc = new EvnoriaDocumentoLeido();
            doc.Nombre_fichero = nombreFichero;
            doc.Tipo = TipoPorNombre(nombreFichero);

            try
            {
                // An unknown type stops here, before decoding, because each type places the record
                // type code at a different column and none could be read.
                if (doc.Tipo == TipoDocumentoEvnoria.Desconocido)
                {
                    doc.Errores.Add("El nombre del fichero no empieza por FC, FA ni FV: no se sabe qué tipo de factura es.");
                    return doc;
                }

                if (contenido == null || contenido.Length == 0)
                {
                    doc.Errores.Add("El fichero está vacío.");
                    return doc;
                }

                // Code page 850 is decoded byte for byte, so accented text keeps the same length
                // and the fixed column positions stay aligned.
                string texto = Encoding.GetEncoding(CODEPAGE_EVNORIA).GetString(contenido);
                // Blank lines and the trailing "*** ESTE FICHERO" footer are already dropped here,
                // so an empty list means no usable record at all.
                List<String> registros = TroceaRegistros(texto, doc.Tipo);

                if (registros.Count == 0)
                {
                    doc.Errores.Add("El fichero no contiene ningún registro reconocible.");
                    return doc;
                }

                switch (doc.Tipo)
                {
                    case TipoDocumentoEvnoria.Mercancia:
                        LeeMercancia(doc, registros);
                        break;
                    case TipoDocumentoEvnoria.Cargo:
                        LeeCargo(doc, registros);
                        break;
                    case TipoDocumentoEvnoria.Recargas:
                        LeeRecargas(doc, registros);
                        break;
                }

                // Validation runs only after a reader has filled the document; any error a reader
                // added makes it stop at its first check.
                ValidaDocumento(doc);
            }
            catch (Exception exception)
            {
                // Any unexpected exception is recorded on the document instead of thrown, so one
                // bad file does not stop the listing of the others.
                doc.Errores.Add("Error leyendo el fichero: " + exception.Message);
            }

            return doc;
        }

        private static List<string> TroceaRegistros(string texto, TipoDocumentoEvnoria tipo)
        {
            List<string> registros = new List<string>();

            // A single '\n' anywhere means line mode, and the 220-character split is then not used
            // even for mercancía.
            if (texto.Contains('\n'))
            {
                // Con fin de línea, un registro por línea.
                registros.AddRange(texto.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
            }
            else if (tipo == TipoDocumentoEvnoria.Mercancia)
            {
                // Un fichero de mercancía sin ningún fin de línea se trocea a registros de 220.
                for (int inicio = 0; inicio < texto.Length; inicio += LONGITUD_REGISTRO_FC)
                {
                    // The last chunk may be shorter than 220: 450 characters give pieces of 220,
                    // 220 and 10.
                    registros.Add(texto.Substring(inicio, Math.Min(LONGITUD_REGISTRO_FC, texto.Length - inicio)));
                }
            }
            else
            {
                // Sin fin de línea, todo el texto es un único registro.
                registros.Add(texto);
            }

            // TrimStart lets the footer be found even when padded; the comparison is
            // culture-sensitive StartsWith.
            return registros
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .Where(x => !x.TrimStart().StartsWith(TEXTO_PIE_SIN_VALIDEZ))
                .ToList();
        }

        /// <summary>
        /// Mercancía: FC. Lee de la cabecera la tienda, la serie, el número y la fecha, y
        /// del pie las bases, cuotas de IVA y totales de cada tipo.
        /// </summary>
        private static void LeeMercancia(EvnoriaDocumentoLeido doc, List<string> registros)
        {
            // Registro 01 (cabecera): tipo de registro en la posición 15 (índice 14).
            string cabecera = registros.FirstOrDefault(x => Campo(x, 14, 2) == "01");

            if (cabecera == null)
            {
                doc.Errores.Add("No se encuentra el registro de cabecera (tipo 01).");
                return;
            }

            //   1-4 centro.   5-6 serie.   7-14 nº documento.
            // 17-24 fecha aaaammdd.
            doc.Codigo_centro_evnoria = Campo(cabecera, 0, 4);
            // Fields are kept untrimmed, so a blank serie stays as two spaces, and
            // Referencia_evnoria and Numero_sii then use it as it is.
            doc.Serie_fac_proveedor = Campo(cabecera, 4, 2);
            // An unreadable number adds an error and leaves 0 here, which ValidaDocumento would
            // also flag if it got that far.
            doc.Numero_fac_proveedor = Entero(doc, Campo(cabecera, 6, 8), "número de factura");
            doc.Fecha = Fecha_AAAAMMDD(doc, Campo(cabecera, 16, 8));

            // Registro 04: pie de IVA, uno por tipo.
            foreach (string registro in registros.Where(x => Campo(x, 14, 2) == "04"))
            {
                EvnoriaIvaLeido iva = new EvnoriaIvaLeido();
                // The sign sits in one column after the amounts and applies to base, cuota and
                // total alike; the rate itself is never signed.
                int signo = Signo(registro, 152);
                // The rate has one decimal: "0210" reads as 21.0.
                iva.Valor_iva = Importe(doc, registro, 16, 4, 1);
                iva.Importe_base = Importe(doc, registro, 103, 10, 2) * signo;
                iva.Importe_iva = Importe(doc, registro, 113, 11, 2) * signo;
                // The total has three decimals here, unlike base and cuota, which have two:
                // "00000012100" is 12.100.
                iva.Importe_total = Importe(doc, registro, 141, 11, 3) * signo;
                // Mercancía does not carry the recargo, so it is the leftover of the total: 121.52
                // total, 100.00 base and 21.00 cuota give 0.52.
                iva.Importe_recargo = Decimal.Round(iva.Importe_total - iva.Importe_base - iva.Importe_iva, 2);
                doc.Ivas.Add(iva);
            }
        }

        /// <summary>
        /// Cargo: FA. Cabecera 01, registros 02 de texto que forman el concepto y un
        /// registro 04 por tipo de IVA, con recargo y retención.
        /// </summary>
        private static void LeeCargo(EvnoriaDocumentoLeido doc, List<string> registros)
        {
            // Registro 01 (cabecera): tipo "01". Código de tienda 1-4, serie del documento
            // 5-7, número 8-14 y la fecha 15-22 en DDMMAAAA aquí (no AAAAMMDD como en
            // mercancía).
            string cabecera = registros.FirstOrDefault(x => Campo(x, 22, 2) == "01");

            if (cabecera == null)
            {
                doc.Errores.Add("No se encuentra el registro de cabecera (tipo 01).");
                return;
            }

            doc.Codigo_centro_evnoria = Campo(cabecera, 0, 4);
            // Cargos have no supplier serie; their serie goes in Serie_documento_evnoria, which
            // Numero_sii uses instead.
            doc.Serie_fac_proveedor = string.Empty;
            doc.Serie_documento_evnoria = Campo(cabecera, 4, 3);
            doc.Numero_fac_proveedor = Entero(doc, Campo(cabecera, 7, 7), "número de documento");
            doc.Fecha = Fecha_DDMMAAAA(doc, Campo(cabecera, 14, 8));

            // Registro 02 (textos): dos textos de 50 en el cuerpo, que forman el concepto.
            List<string> textos = new List<string>();

            foreach (string registro in registros.Where(x => Campo(x, 22, 2) == "02"))
            {
                // Positions inside the 02 and 04 records are counted from the body, which starts
                // after a 24-character header.
                string cuerpo = Cuerpo(registro, 24);
                textos.Add(Campo(cuerpo, 0, 50).Trim());
                textos.Add(Campo(cuerpo, 50, 50).Trim());
            }

            // Empty halves are dropped before joining, so a 02 record with only the first text
            // adds no double space.
            doc.Concepto = string.Join(" ", textos.Where(x => x.Length > 0)).Trim();

            // Registro 04 (pie): uno por tipo de IVA, con recargo y retención.
            foreach (string registro in registros.Where(x => Campo(x, 22, 2) == "04"))
            {
                string cuerpo = Cuerpo(registro, 24);
                EvnoriaIvaLeido iva = new EvnoriaIvaLeido();
                // The sign column is inside the body, right after the IRPF amount, which ends at
                // body position 55.
                int signo = Signo(cuerpo, 55);
                iva.Valor_iva = Importe(doc, cuerpo, 0, 4, 1);
                iva.Importe_base = Importe(doc, cuerpo, 4, 11, 2) * signo;
                iva.Importe_iva = Importe(doc, cuerpo, 15, 10, 2) * signo;
                iva.Importe_recargo = Importe(doc, cuerpo, 25, 10, 2) * signo;
                // The IRPF rate is stored without the sign; the signed amount is below.
                iva.Valor_irpf = Importe(doc, cuerpo, 35, 10, 2);
                iva.Importe_irpf = Importe(doc, cuerpo, 45, 10, 2) * signo;
                // Here the total is derived rather than read, so the total check in
                // ValidaDocumento always passes for cargos.
                iva.Importe_total = Decimal.Round(iva.Importe_base + iva.Importe_iva + iva.Importe_recargo - iva.Importe_irpf, 2);
                doc.Ivas.Add(iva);
            }
        }

        /// <summary>
        /// Recargas: FV.
        /// </summary>
        private static void LeeRecargas(EvnoriaDocumentoLeido doc, List<string> registros)
        {
            // Registro 01 (cabecera): tipo "01". Centro 1-4, serie 5-6, número
            // de venta 7-15, y la fecha 16-23 en DDMMAAAA (no en AAAAMMDD como el mercancía).
            string cabecera = registros.FirstOrDefault(x => Campo(x, 23, 2) == "01");

            if (cabecera == null)
            {
                doc.Errores.Add("No se encuentra el registro de cabecera (tipo 01).");
                return;
            }

            // In recargas the record type sits one column later than in cargos (index 23), and the
            // body starts at 25.
            doc.Codigo_centro_evnoria = Campo(cabecera, 0, 4);
            doc.Serie_fac_proveedor = Campo(cabecera, 4, 2);
            doc.Numero_fac_proveedor = Entero(doc, Campo(cabecera, 6, 9), "número de documento");
            doc.Fecha = Fecha_DDMMAAAA(doc, Campo(cabecera, 15, 8));

            // Registro 04 (bases por tipo de IVA), en el cuerpo tras el encabezado de 25.
            foreach (string registro in registros.Where(x => Campo(x, 23, 2) == "04"))
            {
                string cuerpo = Cuerpo(registro, 25);
                EvnoriaIvaLeido iva = new EvnoriaIvaLeido();
                // Body positions 75 to 89, between the cuota and the total, are not read.
                int signo = Signo(cuerpo, 100);
                iva.Valor_iva = Importe(doc, cuerpo, 0, 4, 1);
                iva.Importe_base = Importe(doc, cuerpo, 55, 10, 2) * signo;
                iva.Importe_iva = Importe(doc, cuerpo, 65, 10, 2) * signo;
                iva.Importe_total = Importe(doc, cuerpo, 90, 10, 2) * signo;
                // As in mercancía, the recargo is only what the file total leaves over after base
                // and cuota.
                iva.Importe_recargo = Decimal.Round(iva.Importe_total - iva.Importe_base - iva.Importe_iva, 2);
                doc.Ivas.Add(iva);
            }
        }

        /// <summary>
        /// Comprueba la tienda, el número y que hay pie, cuadra la cuota y el total de cada
        /// tipo de IVA y que ningún tipo se repite en el pie.
        ///
        /// Se toleran cinco céntimos en la cuota y uno en el total; lo que pasa de ahí sí
        /// que se avisa.
        /// </summary>
        private static void ValidaDocumento(EvnoriaDocumentoLeido doc)
        {
            // Any reading error, of any field, stops validation here, not just a missing store or
            // number.
            if (doc.Errores.Count > 0)
            {
                // Si ya no sabe ni qué tienda o número de documento, no merece la pena
                // encadenar otros errores.
                return;
            }

            // A store code with spaces, as when the header is short or padded, fails here because
            // spaces are not digits.
            if (string.IsNullOrWhiteSpace(doc.Codigo_centro_evnoria) || doc.Codigo_centro_evnoria.Any(c => !Char.IsDigit(c)))
            {
                doc.Errores.Add("El código de tienda de Evnoria del fichero no es válido: " + doc.Codigo_centro_evnoria);
            }

            // Zero also results from an unreadable number, but that case has already returned
            // above with its own error.
            if (doc.Numero_fac_proveedor <= 0)
            {
                doc.Errores.Add("El fichero no trae número de factura.");
            }

            if (doc.Ivas.Count == 0)
            {
                doc.Errores.Add("El fichero no trae el pie de totales por tipo de IVA (registro 04).");
                // With no IVA lines there is nothing to check, and EsValido would be false anyway.
                return;
            }

            foreach (EvnoriaIvaLeido iva in doc.Ivas)
            {
                // La cuota calculada se compara redondeada a céntimos.
                decimal cuotaCalculada = Decimal.Round(iva.Importe_base * iva.Valor_iva / 100m, 2);

                if (Math.Abs(cuotaCalculada - iva.Importe_iva) > 0.05m)
                {
                    doc.Errores.Add(string.Format(CultureInfo.CurrentCulture,
                                                  "La cuota de IVA del {0}% no cuadra con la base: base {1:N2}, cuota del fichero {2:N2}, calculada {3:N2}.",
                                                  iva.Valor_iva, iva.Importe_base, iva.Importe_iva, cuotaCalculada));
                }

                // Same formula as the cargo reader, so the IRPF subtraction only matters for
                // cargos; the others always carry zero IRPF.
                decimal totalCalculado = Decimal.Round(iva.Importe_base + iva.Importe_iva + iva.Importe_recargo - iva.Importe_irpf, 2);

                if (Math.Abs(totalCalculado - iva.Importe_total) > 0.01m)
                {
                    doc.Errores.Add(string.Format(CultureInfo.CurrentCulture,
                                                  "El total del {0}% no cuadra: {1:N2} en el fichero frente a {2:N2} de base + IVA - retención.",
                                                  iva.Valor_iva, iva.Importe_total, totalCalculado));
                }
            }

            // Rates are compared as decimals, so 21.0 and 21 count as the same rate.
            if (doc.Ivas.Select(x => x.Valor_iva).Distinct().Count() != doc.Ivas.Count)
            {
                doc.Errores.Add("El fichero trae dos veces el mismo tipo de IVA en el pie.");
            }
        }

        #region Lectura posicional del registro

        /// <summary>
        /// Campo por posición, tal cual venga, sin quitar los espacios.
        /// </summary>
        private static string Campo(string registro, int inicio, int longitud)
        {
            // Reading past the end gives empty, or a shorter field, never an exception; short
            // records therefore read as blanks or zeros.
            if (registro == null || registro.Length <= inicio)
            {
                return string.Empty;
            }

            return registro.Substring(inicio, Math.Min(longitud, registro.Length - inicio));
        }

        /// <summary>
        /// Todo lo que queda a la derecha del encabezado del registro, de la
        /// posición que haga falta. Para saltarse el encabezado.
        /// </summary>
        private static string Cuerpo(string registro, int inicio)
        {
            if (registro == null || registro.Length <= inicio)
            {
                return string.Empty;
            }

            // Substring from the start to the end, so the body includes any trailing spaces.
            return registro.Substring(inicio);
        }

        /// <summary>
        /// -1 si en la posición va un '-', 1 si no.
        /// </summary>
        private static int Signo(string registro, int posicion)
        {
            return Campo(registro, posicion, 1) == "-" ? -1 : 1;
        }

        /// <summary>
        /// Importe en claro, entero, con los decimales propios del campo; lo que vaya en
        /// blanco antes o después es relleno y no cuenta. Un importe que no se pueda leer
        /// anota un error en vez de petar la importación entera.
        /// </summary>
        private static decimal Importe(EvnoriaDocumentoLeido doc, string registro, int inicio, int longitud, int decimales)
        {
            string valor = Campo(registro, inicio, longitud).Trim();

            if (valor.Length == 0)
            {
                return 0m;
            }

            // NumberStyles.None rejects signs, spaces inside the number and separators; the sign
            // travels in its own column and is applied by the caller.
            if (!Int64.TryParse(valor, NumberStyles.None, CultureInfo.InvariantCulture, out long entero))
            {
                doc.Errores.Add("El fichero trae un importe ilegible en la posición " + inicio + ": " + valor);
                return 0m;
            }

            // Dividing a long by a power of ten converted to decimal: 12345 with two decimals
            // gives 123.45 exactly.
            return entero / (decimal)Math.Pow(10, decimales);
        }

        private static long Entero(EvnoriaDocumentoLeido doc, string valor, string descripcion)
        {
            // Unlike Importe, a blank value fails to parse here and adds an error instead of
            // giving zero.
            if (!Int64.TryParse(valor.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out long entero))
            {
                doc.Errores.Add("El " + descripcion + " del fichero no es un número: " + valor);
                return 0;
            }

            return entero;
        }

        private static DateTime Fecha_AAAAMMDD(EvnoriaDocumentoLeido doc, string valor)
        {
            return LeeFecha(doc, valor, "yyyyMMdd");
        }

        private static DateTime Fecha_DDMMAAAA(EvnoriaDocumentoLeido doc, string valor)
        {
            return LeeFecha(doc, valor, "ddMMyyyy");
        }

        private static DateTime LeeFecha(EvnoriaDocumentoLeido doc, string valor, string formato)
        {
            if (!DateTime.TryParseExact(valor.Trim(), formato, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fecha))
            {
                doc.Errores.Add("La fecha del fichero no es válida: " + valor);
                // On failure the date is MinValue, so any code reading Fecha should check Errores
                // first.
                return DateTime.MinValue;
            }

            return fecha;
        }

        #endregion
    }

    /// <summary>
    /// Totales de un tipo de IVA del pie de un documento de Evnoria; vale para mercancía,
    /// cargos y recargas.
    /// </summary>
    public class EvnoriaIvaLeido
    {
        public decimal Valor_iva
        {
            get;
            set;
        }

        public decimal Importe_base
        {
            get;
            set;
        }

        public decimal Importe_iva
        {
            get;
            set;
        }

        /// <summary>
        /// Recargo de equivalencia.
        /// </summary>
        public decimal Importe_recargo
        {
            get;
            set;
        }

        /// <summary>
        /// Retención de IRPF. Sólo la traen los cargos; en los demás sale a cero.
        /// </summary>
        public decimal Valor_irpf
        {
            get;
            set;
        }

        public decimal Importe_irpf
        {
            get;
            set;
        }

        /// <summary>
        /// Total del bloque, con recargo y restando lo retenido.
        /// </summary>
        public decimal Importe_total
        {
            get;
            set;
        }

        public bool TieneIrpf
        {
            get
            {
                // True when either the rate or the amount is non-zero, so a rate with a zero
                // amount still counts.
                return Valor_irpf != decimal.Zero || Importe_irpf != decimal.Zero;
            }
        }
    }

    /// <summary>
    /// Documento leído de un .DAT de Evnoria: una factura de mercancía, un cargo o una
    /// factura de recargas, con sus totales por tipo de IVA.
    /// </summary>
    public class EvnoriaDocumentoLeido
    {
        public string Nombre_fichero
        {
            get;
            set;
        }

        public TipoDocumentoEvnoria Tipo
        {
            get;
            set;
        }

        /// <summary>
        /// Código de tienda de Evnoria.
        /// </summary>
        public string Codigo_centro_evnoria
        {
            get;
            set;
        }

        /// <summary>
        /// Serie de la factura del proveedor. Los cargos la dejan vacía.
        /// </summary>
        public string Serie_fac_proveedor
        {
            get;
            set;
        }

        /// <summary>
        /// Número de factura de Evnoria.
        /// </summary>
        public long Numero_fac_proveedor
        {
            get;
            set;
        }

        /// <summary>
        /// Serie del documento. Sólo los cargos la traen, aparte de su número.
        /// </summary>
        public string Serie_documento_evnoria
        {
            get;
            set;
        }

        public DateTime Fecha
        {
            get;
            set;
        }

        /// <summary>
        /// Concepto de los cargos, leído de los registros 02 de texto. Vacío en los
        /// otros tipos, que no lo traen.
        /// </summary>
        public string Concepto
        {
            get;
            set;
        }

        public List<EvnoriaIvaLeido> Ivas
        {
            get;
            set;
        }

        /// <summary>
        /// Errores de lectura o de cuadre. Si hay alguno el documento no se importa.
        /// </summary>
        public List<string> Errores
        {
            get;
            set;
        }

        public EvnoriaDocumentoLeido()
        {
            Ivas = new List<EvnoriaIvaLeido>();
            Errores = new List<string>();
            Concepto = string.Empty;
        }

        public bool EsValido
        {
            get
            {
                // A document with no IVA lines is not valid even when it has no errors.
                return Errores.Count == 0 && Ivas.Count > 0;
            }
        }

        /// <summary>
        /// Total de la factura: la suma de los totales de sus bloques de IVA.
        /// </summary>
        public decimal Total_factura
        {
            get
            {
                // Each block's total is signed, so a negative block, such as a credit, lowers the
                // invoice total.
                return Ivas.Sum(x => x.Importe_total);
            }
        }

        public decimal Total_base
        {
            get
            {
                return Ivas.Sum(x => x.Importe_base);
            }
        }

        public decimal Total_iva
        {
            get
            {
                return Ivas.Sum(x => x.Importe_iva);
            }
        }

        public decimal Total_irpf
        {
            get
            {
                return Ivas.Sum(x => x.Importe_irpf);
            }
        }

        public string Descripcion_tipo
        {
            get
            {
                switch (Tipo)
                {
                    case TipoDocumentoEvnoria.Mercancia:
                        return "Mercancía";
                    case TipoDocumentoEvnoria.Cargo:
                        return "Cargo";
                    case TipoDocumentoEvnoria.Recargas:
                        return "Recargas";
                    default:
                        return "Desconocido";
                }
            }
        }

        /// <summary>
        /// Identifica el documento: la serie delante del número, o sólo el número si no
        /// trae serie.
        /// </summary>
        public string Referencia_evnoria
        {
            get
            {
                if (!String.IsNullOrEmpty(Serie_fac_proveedor))
                {
                    return Serie_fac_proveedor + "-" + Numero_fac_proveedor.ToString();
                }

                return Numero_fac_proveedor.ToString();
            }
        }

        /// <summary>
        /// Número para el SII: cada tipo con su serie y el número rellenado a su longitud.
        /// </summary>
        public string Numero_sii
        {
            get
            {
                switch (Tipo)
                {
                    case TipoDocumentoEvnoria.Mercancia:
                        // Each type pads the number to the width of its header field: 6, 9 or 7
                        // digits, as in 000123.
                        return Serie_fac_proveedor + "-" + Numero_fac_proveedor.ToString("D6");
                    case TipoDocumentoEvnoria.Recargas:
                        return Serie_fac_proveedor + "-" + Numero_fac_proveedor.ToString("D9");
                    case TipoDocumentoEvnoria.Cargo:
                        // Un cargo sin serie de documento va sólo con el número.
                        if (String.IsNullOrWhiteSpace(Serie_documento_evnoria))
                        {
                            return Numero_fac_proveedor.ToString("D7");
                        }
                        return Serie_documento_evnoria + "-" + Numero_fac_proveedor.ToString("D7");
                    default:
                        // Unknown type: number without padding; Parse never fills a document of
                        // this type beyond its error.
                        return Serie_fac_proveedor + "-" + Numero_fac_proveedor.ToString();
                }
            }
        }
    }
}

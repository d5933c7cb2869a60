using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Globales.GeneradorASCII
{
    /// <summary>
    /// Clase generadora de ficheros ASCII 
    /// </summary>
    public class ASCIIFileGenerator
    {
        /// <summary>
        /// Lista de behaviors a ejecuar en la clase behavior, con ésta se podrán definir varios comportamientos en vez de sólo uno
        /// y ejecutarlos todos de una única vez
        /// </summary>
        public List<IASCIIFileBehavior> behaviors;

        /// <summary>
        /// Holds the full path of the last generated file, so callers can locate it after
        /// GenerateFile.
        /// </summary>
        public string FilePath { get; set; }

        public ASCIIFileGenerator(IASCIIFileBehavior _behavior)
        {
            // A single behaviour is wrapped in a list, so GenerateFile and RetornaLineas treat
            // both constructors the same way.
            behaviors = new List<IASCIIFileBehavior>() { _behavior };
        }

        public ASCIIFileGenerator(List<IASCIIFileBehavior> _behaviors)
        {
            behaviors = _behaviors;
        }

        /// <summary>
        /// A partir de los behaviors (parámetros que se han pasado por constructor) genera el fichero ASCII
        /// añadiendo las líneas de cada behavior
        /// </summary>
        public void GenerateFile(string rutaPath, string nombreFichero, string extension, bool numerarLineas = false, string rutaCompletaEnVezDePartida = null)
        {
            // A full path, when given, overrides the folder, name and extension. An empty folder
            // means the system temp folder.
            if (rutaCompletaEnVezDePartida.IsNullOrEmptyOrWhiteSpace())
            {
                FilePath = (string.IsNullOrEmpty(rutaPath) ? Path.GetTempPath() : rutaPath + "\\") + nombreFichero + "." + extension;
            }
            else
            {
                FilePath = rutaCompletaEnVezDePartida;
            }

            //Si el fichero que se está generando ya existe, eliminarlo para luego crearlo de nuevo y añadir líneas
            if (File.Exists(FilePath))
            {
                // Deleting the file first is required because the lines are added with
                // AppendAllLines; otherwise they would be added to the previous contents.
                File.Delete(FilePath);
            }

            foreach (var behavior in behaviors)
            {
                var lineas = behavior.GetFileLines();
                if (numerarLineas)
                {
                    // Numbering restarts at 1 for each behaviour here, whereas RetornaLineas
                    // numbers all lines as one sequence.
                    lineas = NumeraLineas(lineas.ToList());
                }
                // Encoding.Default is the system ANSI code page, not UTF-8. A behaviour that
                // returns null, like ASCIIFileBehaviorBaseImplemented, makes this call throw.
                File.AppendAllLines(FilePath, lineas, Encoding.Default);
            }
        }

        private List<string> NumeraLineas(List<string> lineas)
        {
            List<string> listaFinal = new List<string>();
            var contador = 0;
            foreach (var linea in lineas)
            {
                contador++;
                // Each line gets a prefix of the counter, filled to 5 characters, followed by ".
                // ".
                var nueva = Funciones.GetFilledString(contador, 5) + ". " + linea;
                listaFinal.Add(nueva);
            }

            return listaFinal;
        }

        /// <summary>
        /// Aplica el comportamiento (behavior) pero en vez de escribir el fichero retorna las líneas
        /// </summary>
        public List<string> RetornaLineas(bool numerarLineas = false)
        {
            List<string> lineasFinales = new List<string>();

            foreach (var behavior in behaviors)
            {
                lineasFinales.AddRange(behavior.GetFileLines());
            }

            if (numerarLineas)
            {
                lineasFinales = NumeraLineas(lineasFinales);
            }

            return lineasFinales;
        }
    }
}

// Stands in for StringLocalizerData.Localiza of the StringLocalizer library: a XAML markup extension
// that gives the text of a control (Name) in the user's language. Without the library's translation
// tables the text is the default the XAML names, the one the screens show in Spanish.
using System;
using System.Windows.Markup;

namespace StringLocalizerData
{
    [MarkupExtensionReturnType(typeof(string))]
    public class Localiza : MarkupExtension
    {
        /// <summary>Nombre del texto en las tablas de traducción.</summary>
        public string Name { get; set; }

        /// <summary>Texto que se muestra cuando no hay traducción.</summary>
        public string Default { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return Default ?? Name ?? string.Empty;
        }
    }
}

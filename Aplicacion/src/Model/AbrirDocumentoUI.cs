using System;
using System.Globalization;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Mensajes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;

namespace Aplicacion.Model
{
    /// <summary>
    /// «Abrir documento»: la tecla de atajo, la lectura del número tecleado y la confirmación antes
    /// de cargar un documento existente por su serie y su número.
    /// </summary>
    public static class AbrirDocumentoUI
    {
        /// <summary>«Abrir documento»: lo que se muestra en los avisos.</summary>
        public const string Titulo = "Abrir documento";

        /// <summary>
        /// ¿Lo pulsado es la tecla de abrir un documento? La F12 sin modificadores.
        /// </summary>
        public static bool EsAtajo(KeyEventArgs e)
        {
            return e != null && e.Key == Key.F12 && Keyboard.Modifiers == ModifierKeys.None;
        }

        /// <summary>
        /// El número que hay en un editor de máscara numérica (lo que se teclee sin acabar de leer).
        /// </summary>
        public static long LeeNumero(Infragistics.Controls.Editors.XamMaskedInput editor)
        {
            if (editor == null) return 0;
            // Raw mode gives the digits without literals, which also catches text the user typed
            // but has not yet committed.
            var texto = editor.GetText(InputMaskMode.Raw);
            if (!string.IsNullOrWhiteSpace(texto))
            {
                long n;
                // NumberStyles.None rejects signs and separators; if parsing fails the bound value
                // is used instead.
                if (long.TryParse(texto.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out n))
                    return n;
            }
            return ANumero(editor.Value);
        }

        /// <summary>
        /// El número que hay en un editor de valor (lo que se teclee sin acabar de leer).
        /// </summary>
        public static long LeeNumero(ValueEditor editor)
        {
            if (editor == null) return 0;
            // Typed text is committed before Value is read; otherwise it would still hold the
            // previous value.
            if (editor.IsInEditMode) editor.EndEditMode(true, true);
            return ANumero(editor.Value);
        }

        /// <summary>
        /// Comprueba que se ha indicado serie y número, busca el documento y, si existe, pregunta si
        /// cargarlo. Si no existe, avisa y no pregunta nada.
        /// </summary>
        public static bool Confirma(string serieTipoDoc, string serie, long numero, bool hayDatos)
        {
            // A null, blank or non-positive number is refused before any lookup, with a warning
            // rather than an empty search.
            if (string.IsNullOrWhiteSpace(serie) || numero <= 0)
            {
                Dialogos.Aviso("Indique la serie y el número del documento que quiere abrir.", Titulo);
                return false;
            }
            DocResumenDto resumen;
            var cursorAnterior = Mouse.OverrideCursor;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                resumen = OAS.Uow.Docs.ResumenDoc(serieTipoDoc, serie, numero);
            }
            catch (Exception ex)
            {
                // The cursor is restored before the error dialog so that it does not show a wait
                // cursor; finally sets it again, which does no harm.
                Mouse.OverrideCursor = cursorAnterior;
                Dialogos.Error(ex, Titulo);
                return false;
            }
            finally
            {
                Mouse.OverrideCursor = cursorAnterior;
            }
            // A null result and one with Existe false both count as not found.
            if (resumen == null || !resumen.Existe)
            {
                Dialogos.Informacion(TextoNoExiste(serieTipoDoc, serie, numero), Titulo);
                return false;
            }
            // Returns true only when the user answers yes to loading the document.
            return Dialogos.Pregunta(TextoPregunta(serieTipoDoc, resumen, hayDatos), Titulo);
        }

        /// <summary>
        /// El aviso de que el documento pedido no existe.
        /// </summary>
        public static string TextoNoExiste(string serieTipoDoc, string serie, long numero)
        {
            return string.Format("No existe {0} {1}-{2}.", NombreTipo(serieTipoDoc), serie, numero);
        }

        /// <summary>
        /// La pregunta de si cargar el documento, con su tipo, serie, número, persona y fecha; si hay
        /// datos en pantalla, advierte de que se perderán.
        /// </summary>
        public static string TextoPregunta(string serieTipoDoc, DocResumenDto resumen, bool hayDatos)
        {
            var texto = string.Format("Se cargará {0} {1}-{2}",
                NombreTipo(serieTipoDoc), resumen.Serie, resumen.Numero);
            // The code is used when the name is blank; when both are blank the "de" part is left
            // out.
            var persona = !string.IsNullOrWhiteSpace(resumen.Nombre_persona)
                ? resumen.Nombre_persona.Trim()
                : resumen.Codigo_persona;
            if (!string.IsNullOrWhiteSpace(persona)) texto += " de " + persona;
            // The date is formatted with a fixed dd/MM/yyyy pattern, for example 05/03/2024,
            // whatever the culture.
            if (resumen.Fecha_hora.HasValue) texto += ", del " + resumen.Fecha_hora.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            texto += ".";
            if (hayDatos) texto += "\n\nSe perderá lo que lleva hecho en el documento nuevo.";
            return texto + "\n\n¿Continuar?";
        }

        /// <summary>
        /// El nombre del tipo de documento, en la pregunta y en el aviso de no existencia.
        /// </summary>
        public static string NombreTipo(string serieTipoDoc)
        {
            switch (serieTipoDoc)
            {
                case "AV": return "el albarán de venta";
                case "AC": return "el albarán de compra";
                case "FV": return "la factura de venta";
                case "FC": return "la factura de compra";
                case "FS": return "la factura simplificada";
                case "PV": return "el pedido de venta";
                case "PC": return "el pedido de compra";
                case "PR": return "el presupuesto de venta";
                case "CV": return "el contrato de venta";
                case "CC": return "el contrato de compra";
                // Unknown codes fall back to a generic noun, so the messages still read correctly.
                default: return "el documento";
            }
        }

        /// <summary>
        /// Null, DBNull and values that cannot be converted all give 0, which Confirma treats as no
        /// number entered.
        /// </summary>
        private static long ANumero(object valor)
        {
            if (valor == null || valor == System.DBNull.Value) return 0;
            try
            {
                return Convert.ToInt64(valor, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}

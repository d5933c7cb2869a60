using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Input;
using Aplicacion.EventsArgs;

namespace Aplicacion.Extensions
{
    /// <summary>
    /// Lector de códigos de barras que escribe como un teclado, leído por las teclas que llegan a
    /// la ventana (PreviewKeyDown). Las teclas que llegan más rápido de lo que teclea una persona
    /// se juntan; un Intro tras al menos LongitudMinima de ellas termina la lectura y la da con
    /// LecturaTerminadaEvent.
    /// </summary>
    public class PistolaManager
    {
        /// <summary>Pausa máxima entre dos teclas de una misma lectura.</summary>
        public const int MilisegundosEntreTeclas = 50;

        /// <summary>Caracteres mínimos de una lectura.</summary>
        public const int LongitudMinima = 3;

        private readonly StringBuilder _lectura = new StringBuilder();
        private readonly Stopwatch _desdeUltimaTecla = new Stopwatch();

        public event EventHandler<StringEventArgs> LecturaTerminadaEvent;

        /// <summary>
        /// Hay una lectura en curso: la última tecla llegó hace menos de la pausa entre teclas de
        /// una lectura y ya hay caracteres leídos.
        /// </summary>
        public bool IsReading
        {
            get { return _lectura.Length > 0 && _desdeUltimaTecla.IsRunning && _desdeUltimaTecla.ElapsedMilliseconds <= MilisegundosEntreTeclas; }
        }

        public void TratarKeyDown(KeyEventArgs e)
        {
            bool seguida = _desdeUltimaTecla.IsRunning && _desdeUltimaTecla.ElapsedMilliseconds <= MilisegundosEntreTeclas;
            _desdeUltimaTecla.Restart();

            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                if (seguida && _lectura.Length >= LongitudMinima)
                {
                    var texto = _lectura.ToString();
                    _lectura.Clear();
                    e.Handled = true;
                    LecturaTerminadaEvent?.Invoke(this, new StringEventArgs(texto));
                    return;
                }
                _lectura.Clear();
                return;
            }

            if (!seguida) _lectura.Clear();
            var caracter = Caracter(e.Key, Keyboard.Modifiers);
            if (caracter.HasValue) _lectura.Append(caracter.Value);
        }

        /// <summary>El carácter de una tecla de letra, cifra o guion; null para las demás.</summary>
        public static char? Caracter(Key tecla, ModifierKeys modificadores)
        {
            if (tecla >= Key.D0 && tecla <= Key.D9) return (char)('0' + (tecla - Key.D0));
            if (tecla >= Key.NumPad0 && tecla <= Key.NumPad9) return (char)('0' + (tecla - Key.NumPad0));
            if (tecla >= Key.A && tecla <= Key.Z)
            {
                var letra = (char)('A' + (tecla - Key.A));
                return (modificadores & ModifierKeys.Shift) != 0 ? letra : char.ToLowerInvariant(letra);
            }
            if (tecla == Key.OemMinus || tecla == Key.Subtract) return '-';
            if (tecla == Key.OemPeriod || tecla == Key.Decimal) return '.';
            return null;
        }
    }

    /// <summary>
    /// Lector de códigos de barras leído por el texto que escribe (PreviewTextInput, TratarKey) y
    /// por el Intro que lo termina (PreviewKeyDown, TratarKeyDown). Como PistolaManager, solo junta
    /// lo que llega más rápido de lo que teclea una persona.
    /// </summary>
    public class PistolaNewManager
    {
        private readonly StringBuilder _lectura = new StringBuilder();
        private readonly Stopwatch _desdeUltimaTecla = new Stopwatch();

        public event EventHandler<StringEventArgs> LecturaTerminadaEvent;

        public void TratarKey(ref TextCompositionEventArgs e)
        {
            bool seguida = _desdeUltimaTecla.IsRunning && _desdeUltimaTecla.ElapsedMilliseconds <= PistolaManager.MilisegundosEntreTeclas;
            _desdeUltimaTecla.Restart();
            if (!seguida) _lectura.Clear();
            _lectura.Append(e.Text);
        }

        public void TratarKeyDown(KeyEventArgs e)
        {
            if (e.Key != Key.Enter && e.Key != Key.Return) return;
            bool seguida = _desdeUltimaTecla.IsRunning && _desdeUltimaTecla.ElapsedMilliseconds <= PistolaManager.MilisegundosEntreTeclas;
            var texto = _lectura.ToString();
            _lectura.Clear();
            _desdeUltimaTecla.Reset();
            if (seguida && texto.Length >= PistolaManager.LongitudMinima)
            {
                e.Handled = true;
                LecturaTerminadaEvent?.Invoke(this, new StringEventArgs(texto));
            }
        }
    }
}

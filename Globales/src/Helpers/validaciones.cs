using System.Linq;

namespace Globales.Helpers
{
    /// <summary>
    /// Validaciones de identificaciones fiscales españolas.
    /// </summary>
    public static class validaciones
    {
        private const string LetrasNif = "TRWAGMYFPDXBNJZSQVHLCKE";
        private const string LetrasControlCif = "JABCDEFGHI";

        /// <summary>
        /// Indica si el texto (sin espacios y en mayúsculas) es un NIF (8 cifras y letra), un NIE
        /// (X, Y o Z, 7 cifras y letra) o un CIF (letra de tipo de sociedad, 7 cifras y carácter
        /// de control) con su control correcto.
        /// </summary>
        public static bool valida_NIFCIFNIE(string identificacion)
        {
            if (string.IsNullOrEmpty(identificacion) || identificacion.Length != 9)
                return false;

            char primero = identificacion[0];
            string cifras = identificacion.Substring(1, 7);
            char control = identificacion[8];

            // NIE: la letra inicial vale 0, 1 o 2 delante de las cifras y se valida como un NIF.
            int posNie = "XYZ".IndexOf(primero);
            if (posNie >= 0)
                return cifras.All(char.IsDigit) && LetraNif(posNie + cifras) == control;

            // NIF de persona física.
            if (char.IsDigit(primero))
                return identificacion.Substring(0, 8).All(char.IsDigit) && LetraNif(identificacion.Substring(0, 8)) == control;

            // NIF especiales (K, L, M) llevan la letra de un NIF sobre sus 7 cifras.
            if ("KLM".IndexOf(primero) >= 0)
                return cifras.All(char.IsDigit) && LetraNif(cifras) == control;

            if ("ABCDEFGHJNPQRSUVW".IndexOf(primero) < 0 || !cifras.All(char.IsDigit))
                return false;

            // CIF: las cifras de posición par se suman; las de posición impar se doblan y se
            // suman sus dígitos. El control es lo que falta hasta la decena siguiente.
            int suma = 0;
            for (int i = 0; i < 7; i++)
            {
                int cifra = cifras[i] - '0';
                if (i % 2 == 0)
                {
                    int doble = cifra * 2;
                    suma += doble / 10 + doble % 10;
                }
                else
                    suma += cifra;
            }
            int digitoControl = (10 - suma % 10) % 10;
            char letraControl = LetrasControlCif[digitoControl];

            // Las sociedades P, Q, R, S, N y W llevan letra; A, B, E y H llevan cifra; las demás
            // admiten cualquiera de las dos.
            if ("PQRSNW".IndexOf(primero) >= 0)
                return control == letraControl;
            if ("ABEH".IndexOf(primero) >= 0)
                return control == (char)('0' + digitoControl);
            return control == letraControl || control == (char)('0' + digitoControl);
        }

        private static char LetraNif(string numero) => LetrasNif[(int)(long.Parse(numero) % 23)];
    }
}

using System;

namespace BelteFen
{
    /// <summary>
    /// A person whose tax address must be reviewed, with the reason kept in Motivo.
    /// </summary>
    public class PersonaDireccionFiscalRevisarDto
    {
        public string Codigo { get; set; } = string.Empty;


        // Motivos de que la persona necesite revisarse.
        public const int SinFiscal = 1;
        public const int VariasFiscales = 2;
        public const int SinDirecciones = 3;

        /// <summary>
        /// Holds one of the constants above. TextoMotivo returns null for any other value.
        /// </summary>
        public int Motivo { get; set; }
        /// <summary>
        /// Active customers are judged from DesdeActivas onward.
        /// </summary>
        public bool Activa { get; set; }



        /// <summary>Texto del motivo para mostrar en el informe.</summary>
        public static string TextoMotivo(int motivo) => motivo switch
        {
            SinFiscal => "Sin dirección fiscal",
            VariasFiscales => "Varias direcciones fiscales",
            SinDirecciones => "Sin direcciones",
            _ => null
        };

        /// <summary>
        /// Límite de operaciones para los clientes activos: año anterior completo,
        /// a contar desde el 1 de enero. Ej.: en 2026 → 2025-01-01.
        /// </summary>
        public static DateTime DesdeActivas(DateTime hoy) => new(hoy.Year - 1, 1, 1);
    }
}

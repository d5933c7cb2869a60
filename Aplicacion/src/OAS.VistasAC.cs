using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Aplicacion.Model;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Lo que leen las pantallas de Views A a C (cargos, categorías profesionales, tipos de
    /// artículo, conceptos, cuentas contables y bancarias) y el estado de los botones de la barra
    /// principal que ponen.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Las categorías profesionales de los operarios.</summary>
        public static readonly ColeccionCache<Categorias_profesionalesDto> colCategoriasProfesionales =
            new ColeccionCache<Categorias_profesionalesDto>(() => Uow.CategoriasProfesionales.GetAll());

        /// <summary>Los tipos de artículo.</summary>
        public static readonly ColeccionCache<Articulos_tiposDto> colArticulosTipos =
            new ColeccionCache<Articulos_tiposDto>(() => Uow.ArticulosTipos.GetAll());

        /// <summary>Las plantillas de reparto de las cuentas contables.</summary>
        public static readonly ColeccionCache<Plantilla_repartosDto> colPlantillasRepartos =
            new ColeccionCache<Plantilla_repartosDto>(() => Uow.Plantilla_repartos.GetAll());

        /// <summary>Los lados de un apunte: D (debe) y H (haber).</summary>
        public static readonly List<ColCombo> colDebeHaber = new List<ColCombo>
        {
            new ColCombo("D", TipoClaveColCombo.TString, "Debe"),
            new ColCombo("H", TipoClaveColCombo.TString, "Haber"),
        };

        /// <summary>Las teclas de las cifras, de la fila de números y del teclado numérico.</summary>
        public static readonly HashSet<Key> KeyDigits = new HashSet<Key>
        {
            Key.D0, Key.D1, Key.D2, Key.D3, Key.D4, Key.D5, Key.D6, Key.D7, Key.D8, Key.D9,
            Key.NumPad0, Key.NumPad1, Key.NumPad2, Key.NumPad3, Key.NumPad4,
            Key.NumPad5, Key.NumPad6, Key.NumPad7, Key.NumPad8, Key.NumPad9,
        };
    }
}

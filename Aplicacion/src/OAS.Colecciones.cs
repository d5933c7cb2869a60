using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Media;
using System.Runtime.InteropServices;
using System.Windows.Input;
using Aplicacion.Model;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Las listas maestras de la sesión, leídas de la unidad de trabajo REST de la empresa
    /// elegida, y el tratamiento de teclas de los campos de código.
    /// </summary>
    public static partial class OAS
    {
        #region Listas maestras

        public static readonly ColeccionCache<V_PersonasNombreDto> colPersonasNombre =
            new ColeccionCache<V_PersonasNombreDto>(() => Uow.V_PersonasNombre.GetAllView());

        public static readonly ColeccionCache<ArticulosNombreDto> colArticulos =
            new ColeccionCache<ArticulosNombreDto>(() => Uow.ArticulosNombre.GetAllView());

        public static readonly ColeccionCache<Articulos_codigos_barrasDto> colArticulosCodigosBarras =
            new ColeccionCache<Articulos_codigos_barrasDto>(() => Uow.Articulos_codigos_barras.GetAll());

        public static readonly ColeccionCache<CampañasDto> colCampañas =
            new ColeccionCache<CampañasDto>(() => Uow.Campañas.GetAll());

        public static readonly ColeccionCache<ProvinciasDto> colProvincias =
            new ColeccionCache<ProvinciasDto>(() => Uow.Provincias.GetAll());

        public static readonly ColeccionCache<ComarcasDto> colComarcas =
            new ColeccionCache<ComarcasDto>(() => Uow.Comarcas.GetAll());

        public static readonly ColeccionCache<PaisesDto> colPaises =
            new ColeccionCache<PaisesDto>(() => Uow.Paises.GetAll());

        public static readonly ColeccionCache<vias_publicasDto> colViasPublicas =
            new ColeccionCache<vias_publicasDto>(() => Uow.ViasPublicas.GetAll());

        public static readonly ColeccionCache<Formas_de_pagoDto> colFormasPago =
            new ColeccionCache<Formas_de_pagoDto>(() => Uow.Formas_de_pago.GetAll());

        public static readonly ColeccionCache<Ivas_grupos_personasDto> colIvasGruposPersonas =
            new ColeccionCache<Ivas_grupos_personasDto>(() => Uow.IvasGruposPersonas.GetAll());

        public static readonly ColeccionCache<AlmacenesDto> colAlmacenes =
            new ColeccionCache<AlmacenesDto>(() => Uow.Almacenes.GetAll());

        #endregion

        #region Consultas de maestros

        /// <summary>La última consulta de artículos (F12), guardada por el texto de su SQL.</summary>
        public static System.Data.DataSet dataSetArticulos { get; set; }

        /// <summary>El SQL con que se leyó dataSetArticulos.</summary>
        public static string LastSqldataSetArticulos { get; set; }

        /// <summary>La persona del código dado, leída del servicio; null si no existe o no hay código.</summary>
        public static PersonasDto GetPersonaEntity(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo))
            {
                return null;
            }
            return Uow.Personas.Get(codigo);
        }

        /// <summary>La descripción del almacén, o vacío si no existe.</summary>
        public static string GetNombreAlmacen(string codigo)
        {
            return colAlmacenes.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion ?? string.Empty;
        }

        /// <summary>
        /// Comprueba que el almacén sea del centro dado. Devuelve el texto del error (en
        /// minúscula, para ponerlo dentro de otra frase) o null si es correcto; como dice de qué
        /// almacén se trata ("de origen", "de destino"...).
        /// </summary>
        public static string ErrorAlmacenCentro(string almacen, int? centro, string como)
        {
            if (string.IsNullOrWhiteSpace(almacen) || !centro.HasValue)
            {
                return null;
            }
            var nombre = "el almacén " + (string.IsNullOrWhiteSpace(como) ? "" : como.Trim() + " ") + almacen;
            var alm = colAlmacenes.FirstOrDefault(x => x.Codigo == almacen);
            if (alm == null)
            {
                return nombre + " no existe";
            }
            if (alm.Fk_centro.HasValue && alm.Fk_centro != centro)
            {
                return nombre + " es del centro " + alm.Fk_centro + ", no del centro " + centro;
            }
            return null;
        }

        /// <summary>
        /// El color con que se pinta el código de la persona: el del primero de sus grupos que
        /// tiene color. Null si no tiene ninguno. Se guarda por código durante la sesión.
        /// </summary>
        public static Brush GetColorCodigoPersona(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo) || Uow == null)
            {
                return null;
            }
            return ColoresPersona.Get(codigo);
        }

        /// <summary>
        /// Los colores, aparte de OAS: usar OAS no carga WPF hasta que se pide un color.
        /// </summary>
        private static class ColoresPersona
        {
            private static readonly ConcurrentDictionary<string, Brush> Cache = new ConcurrentDictionary<string, Brush>();

            internal static Brush Get(string codigo)
            {
                return Cache.GetOrAdd(codigo, Leer);
            }

            private static Brush Leer(string c)
            {
                var color = Uow.PersonasGrupos.GetGruposByCodigoPersona(c)?
                    .Select(g => g.Color_codigo_persona)
                    .FirstOrDefault(x => !string.IsNullOrWhiteSpace(x));
                if (color == null)
                {
                    return null;
                }
                try
                {
                    var brush = (Brush)new BrushConverter().ConvertFromString(color);
                    brush.Freeze();
                    return brush;
                }
                catch (FormatException)
                {
                    return null;
                }
            }
        }

        /// <summary>La descripción del municipio, o vacío si no hay o no existe.</summary>
        public static string GetMunicipiotDescripcion(Guid? id)
        {
            if (!id.HasValue || id.Value == Guid.Empty)
            {
                return string.Empty;
            }
            var filtro = Uow.Municipios.GetCreadorFiltres();
            filtro.NewParameter(nameof(MunicipiosDto.Id), id.Value.ToString());
            return Uow.Municipios.GetEntity(filtro)?.Descripcion ?? string.Empty;
        }

        #endregion

        #region Teclado

        /// <summary>
        /// Cierto si la tecla escribe un carácter (letra, cifra, espacio o signo), sin Ctrl ni Alt.
        /// </summary>
        public static bool EsTeclaDeEscritura(KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Alt)) != 0)
            {
                return false;
            }
            var tecla = e.Key == Key.System ? e.SystemKey : e.Key;
            return (tecla >= Key.A && tecla <= Key.Z)
                || (tecla >= Key.D0 && tecla <= Key.D9)
                || (tecla >= Key.NumPad0 && tecla <= Key.Divide)
                || (tecla >= Key.Oem1 && tecla <= Key.Oem102)
                || tecla == Key.Space;
        }

        /// <summary>
        /// En un campo de código deja pasar letras y cifras y las teclas que no escriben
        /// (movimiento, borrado, funciones...); cualquier otro carácter se descarta.
        /// </summary>
        public static void TratarKeySoloLetrasYNumeros(KeyEventArgs e, bool esTpv)
        {
            if (!EsTeclaDeEscritura(e))
            {
                return;
            }
            var tecla = e.Key == Key.System ? e.SystemKey : e.Key;
            var esLetraOCifra = (tecla >= Key.A && tecla <= Key.Z)
                || (tecla >= Key.D0 && tecla <= Key.D9 && (Keyboard.Modifiers & ModifierKeys.Shift) == 0)
                || (tecla >= Key.NumPad0 && tecla <= Key.NumPad9);
            if (!esLetraOCifra)
            {
                e.Handled = true;
            }
        }

        [DllImport("user32.dll")]
        private static extern uint MapVirtualKey(uint uCode, uint uMapType);

        private const uint MAPVK_VK_TO_CHAR = 2;

        /// <summary>El carácter que escribe la tecla sin modificadores, o '\0' si no escribe ninguno.</summary>
        public static char GetCharFromKey(Key tecla)
        {
            var vk = (uint)KeyInterop.VirtualKeyFromKey(tecla);
            return (char)(MapVirtualKey(vk, MAPVK_VK_TO_CHAR) & 0x7FFF);
        }

        #endregion
    }
}

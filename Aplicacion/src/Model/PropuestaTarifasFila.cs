/*
 * Holds one row of a tariff proposal. For each of twenty numbered tariffs it keeps a current value
 * and a proposed value, and it reports which proposed values differ from the current ones. The
 * per-index methods and the named Tarifa/Nueva/Cambia properties read and write the same two
 * arrays, so each route sees the other's writes. Writes through the Tarifa and Nueva setters and
 * PonerNuevo raise PropertyChanged for the written property, the matching Cambia flag and
 * NumCambios, so a bound view can refresh after each edit. PonerActual writes without raising
 * anything.
 */
using System.ComponentModel;
using System.Linq;

namespace Aplicacion.Model
{
    public class PropuestaTarifasFila : INotifyPropertyChanged
    {
        /// <summary>
        /// Both arrays are sized one larger than this, so slots 1 to NumTarifas are addressed
        /// directly by tariff number and slot 0 stays unused.
        /// </summary>
        public const int NumTarifas = 20;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Property names are passed as plain strings, so each must match a real property name
        /// exactly or a bound view will not refresh that value.
        /// </summary>
        private void Avisar(string p) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(p)); }
        /// <summary>
        /// NumCambios is computed and has no setter, so it is announced after every write that can
        /// change a Cambia result.
        /// </summary>
        private void AvisarCambios() { Avisar("NumCambios"); }

        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public byte? Estado { get; set; }

        /// <summary>
        /// _t holds current values and _n holds proposed values, both indexed by tariff number.
        /// </summary>
        private readonly decimal?[] _t = new decimal?[NumTarifas + 1];
        private readonly decimal?[] _n = new decimal?[NumTarifas + 1];
        /// <summary>
        /// Reads the slot directly: any n from 0 to NumTarifas is accepted, and anything else
        /// throws IndexOutOfRangeException. Slot 0 can be read, but no property or count uses it.
        /// </summary>
        public decimal? Actual(int n) { return _t[n]; }
        public decimal? Nuevo(int n) { return _n[n]; }
        /// <summary>
        /// Stores the current value without raising any event, so a view bound to TarifaN, CambiaN
        /// or NumCambios is not told of the change; the Tarifa setters raise these events.
        /// </summary>
        public void PonerActual(int n, decimal? valor) { _t[n] = valor; }
        /// <summary>
        /// Builds event names by appending n. For example, n = 3 raises Nueva3, Cambia3 and
        /// NumCambios, the same as setting Nueva3. For n = 0 it raises Nueva0 and Cambia0, which
        /// match no property.
        /// </summary>
        public void PonerNuevo(int n, decimal? valor) { _n[n] = valor; Avisar("Nueva" + n); Avisar("Cambia" + n); AvisarCambios(); }
        /// <summary>
        /// A slot counts as changed only when a proposed value exists and differs from the current
        /// one. Current 10.00 with proposed 10.0 gives false, because decimal equality ignores
        /// scale. Current null with proposed 5 gives true. A null proposal gives false whatever the
        /// current value is.
        /// </summary>
        public bool Cambia(int n) { return _n[n].HasValue && _n[n] != _t[n]; }
        /// <summary>
        /// Recomputed on every read by scanning slots 1 to NumTarifas. Example: proposals only in
        /// slots 2 and 7, with slot 2 equal to its current value, give 1.
        /// </summary>
        public int NumCambios { get { return Enumerable.Range(1, NumTarifas).Count(Cambia); } }

        public string Tipo_seccion { get; set; }
        public short? Grupo_iva_emitido { get; set; }
        public string Tags { get; set; }

        /// <summary>
        /// Each numbered group follows the same pattern. TarifaN and NuevaN read and write _t[N]
        /// and _n[N], and both setters re-announce CambiaN and NumCambios, because those depend on
        /// both values.
        /// </summary>
        public decimal? Tarifa1 { get => _t[1]; set { _t[1] = value; Avisar("Tarifa1"); Avisar("Cambia1"); AvisarCambios(); } }
        public decimal? Nueva1 { get => _n[1]; set { _n[1] = value; Avisar("Nueva1"); Avisar("Cambia1"); AvisarCambios(); } }
        /// <summary>
        /// Read-only; its change events come from the Tarifa1 and Nueva1 setters and from
        /// PonerNuevo(1).
        /// </summary>
        public bool Cambia1 { get { return Cambia(1); } }

        public decimal? Tarifa2 { get => _t[2]; set { _t[2] = value; Avisar("Tarifa2"); Avisar("Cambia2"); AvisarCambios(); } }
        public decimal? Nueva2 { get => _n[2]; set { _n[2] = value; Avisar("Nueva2"); Avisar("Cambia2"); AvisarCambios(); } }
        public bool Cambia2 { get { return Cambia(2); } }

        public decimal? Tarifa3 { get => _t[3]; set { _t[3] = value; Avisar("Tarifa3"); Avisar("Cambia3"); AvisarCambios(); } }
        public decimal? Nueva3 { get => _n[3]; set { _n[3] = value; Avisar("Nueva3"); Avisar("Cambia3"); AvisarCambios(); } }
        public bool Cambia3 { get { return Cambia(3); } }

        public decimal? Tarifa4 { get => _t[4]; set { _t[4] = value; Avisar("Tarifa4"); Avisar("Cambia4"); AvisarCambios(); } }
        public decimal? Nueva4 { get => _n[4]; set { _n[4] = value; Avisar("Nueva4"); Avisar("Cambia4"); AvisarCambios(); } }
        public bool Cambia4 { get { return Cambia(4); } }

        public decimal? Tarifa5 { get => _t[5]; set { _t[5] = value; Avisar("Tarifa5"); Avisar("Cambia5"); AvisarCambios(); } }
        public decimal? Nueva5 { get => _n[5]; set { _n[5] = value; Avisar("Nueva5"); Avisar("Cambia5"); AvisarCambios(); } }
        public bool Cambia5 { get { return Cambia(5); } }

        public decimal? Tarifa6 { get => _t[6]; set { _t[6] = value; Avisar("Tarifa6"); Avisar("Cambia6"); AvisarCambios(); } }
        public decimal? Nueva6 { get => _n[6]; set { _n[6] = value; Avisar("Nueva6"); Avisar("Cambia6"); AvisarCambios(); } }
        public bool Cambia6 { get { return Cambia(6); } }

        public decimal? Tarifa7 { get => _t[7]; set { _t[7] = value; Avisar("Tarifa7"); Avisar("Cambia7"); AvisarCambios(); } }
        public decimal? Nueva7 { get => _n[7]; set { _n[7] = value; Avisar("Nueva7"); Avisar("Cambia7"); AvisarCambios(); } }
        public bool Cambia7 { get { return Cambia(7); } }

        public decimal? Tarifa8 { get => _t[8]; set { _t[8] = value; Avisar("Tarifa8"); Avisar("Cambia8"); AvisarCambios(); } }
        public decimal? Nueva8 { get => _n[8]; set { _n[8] = value; Avisar("Nueva8"); Avisar("Cambia8"); AvisarCambios(); } }
        public bool Cambia8 { get { return Cambia(8); } }

        public decimal? Tarifa9 { get => _t[9]; set { _t[9] = value; Avisar("Tarifa9"); Avisar("Cambia9"); AvisarCambios(); } }
        public decimal? Nueva9 { get => _n[9]; set { _n[9] = value; Avisar("Nueva9"); Avisar("Cambia9"); AvisarCambios(); } }
        public bool Cambia9 { get { return Cambia(9); } }

        public decimal? Tarifa10 { get => _t[10]; set { _t[10] = value; Avisar("Tarifa10"); Avisar("Cambia10"); AvisarCambios(); } }
        public decimal? Nueva10 { get => _n[10]; set { _n[10] = value; Avisar("Nueva10"); Avisar("Cambia10"); AvisarCambios(); } }
        public bool Cambia10 { get { return Cambia(10); } }

        public decimal? Tarifa11 { get => _t[11]; set { _t[11] = value; Avisar("Tarifa11"); Avisar("Cambia11"); AvisarCambios(); } }
        public decimal? Nueva11 { get => _n[11]; set { _n[11] = value; Avisar("Nueva11"); Avisar("Cambia11"); AvisarCambios(); } }
        public bool Cambia11 { get { return Cambia(11); } }

        public decimal? Tarifa12 { get => _t[12]; set { _t[12] = value; Avisar("Tarifa12"); Avisar("Cambia12"); AvisarCambios(); } }
        public decimal? Nueva12 { get => _n[12]; set { _n[12] = value; Avisar("Nueva12"); Avisar("Cambia12"); AvisarCambios(); } }
        public bool Cambia12 { get { return Cambia(12); } }

        public decimal? Tarifa13 { get => _t[13]; set { _t[13] = value; Avisar("Tarifa13"); Avisar("Cambia13"); AvisarCambios(); } }
        public decimal? Nueva13 { get => _n[13]; set { _n[13] = value; Avisar("Nueva13"); Avisar("Cambia13"); AvisarCambios(); } }
        public bool Cambia13 { get { return Cambia(13); } }

        public decimal? Tarifa14 { get => _t[14]; set { _t[14] = value; Avisar("Tarifa14"); Avisar("Cambia14"); AvisarCambios(); } }
        public decimal? Nueva14 { get => _n[14]; set { _n[14] = value; Avisar("Nueva14"); Avisar("Cambia14"); AvisarCambios(); } }
        public bool Cambia14 { get { return Cambia(14); } }

        public decimal? Tarifa15 { get => _t[15]; set { _t[15] = value; Avisar("Tarifa15"); Avisar("Cambia15"); AvisarCambios(); } }
        public decimal? Nueva15 { get => _n[15]; set { _n[15] = value; Avisar("Nueva15"); Avisar("Cambia15"); AvisarCambios(); } }
        public bool Cambia15 { get { return Cambia(15); } }

        public decimal? Tarifa16 { get => _t[16]; set { _t[16] = value; Avisar("Tarifa16"); Avisar("Cambia16"); AvisarCambios(); } }
        public decimal? Nueva16 { get => _n[16]; set { _n[16] = value; Avisar("Nueva16"); Avisar("Cambia16"); AvisarCambios(); } }
        public bool Cambia16 { get { return Cambia(16); } }

        public decimal? Tarifa17 { get => _t[17]; set { _t[17] = value; Avisar("Tarifa17"); Avisar("Cambia17"); AvisarCambios(); } }
        public decimal? Nueva17 { get => _n[17]; set { _n[17] = value; Avisar("Nueva17"); Avisar("Cambia17"); AvisarCambios(); } }
        public bool Cambia17 { get { return Cambia(17); } }

        public decimal? Tarifa18 { get => _t[18]; set { _t[18] = value; Avisar("Tarifa18"); Avisar("Cambia18"); AvisarCambios(); } }
        public decimal? Nueva18 { get => _n[18]; set { _n[18] = value; Avisar("Nueva18"); Avisar("Cambia18"); AvisarCambios(); } }
        public bool Cambia18 { get { return Cambia(18); } }

        public decimal? Tarifa19 { get => _t[19]; set { _t[19] = value; Avisar("Tarifa19"); Avisar("Cambia19"); AvisarCambios(); } }
        public decimal? Nueva19 { get => _n[19]; set { _n[19] = value; Avisar("Nueva19"); Avisar("Cambia19"); AvisarCambios(); } }
        public bool Cambia19 { get { return Cambia(19); } }

        /// <summary>
        /// Indexes with NumTarifas, which is 20 here, so this group uses the same slot as
        /// Actual(20) and Nuevo(20), the last slot NumCambios scans. The event names are literals
        /// and do not follow the constant.
        /// </summary>
        public decimal? Tarifa20 { get => _t[NumTarifas]; set { _t[NumTarifas] = value; Avisar("Tarifa20"); Avisar("Cambia20"); AvisarCambios(); } }
        public decimal? Nueva20 { get => _n[NumTarifas]; set { _n[NumTarifas] = value; Avisar("Nueva20"); Avisar("Cambia20"); AvisarCambios(); } }
        /// <summary>
        /// Same rule as Cambia(NumTarifas): a proposed value exists and differs from the current
        /// one.
        /// </summary>
        public bool Cambia20 { get { return Cambia(NumTarifas); } }
    }
}

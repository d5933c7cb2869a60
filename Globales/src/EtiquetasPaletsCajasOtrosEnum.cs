/*
 * Label kinds: pallet, box, other, or pallet with marks.
 */
namespace Globales
{
    public enum EtiquetasPaletsCajasOtrosEnum
    {
        PALET,
        CAJA,
        OTROS,
        PALET_MARCAS
    }
}

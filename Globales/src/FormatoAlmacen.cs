/*
 * Storage formats numbered 1 to 10, with Otros at 99 for anything else.
 */
namespace Globales
{
    public enum FormatoAlmacen
    {
        BigBag=1,
        Bin =2,
        Box =3,
        Bidon =4,
        Tolva =5,
        ContainerPasta =6,
        Palet =7,
        Deposito=8,
        Barrica=9,
        Silo=10,
        Otros=99
    }
}

/*
 * Data type of a combo column key: string, int, byte, short, long, Guid, or decimal.
 */
namespace BelteFen
{
    public enum TipoClaveColCombo
    {
        TString = 0,
        TInt    = 1,
        TByte   = 2,
        TShort  = 3,
        TLong   = 4,
        TGuid   = 5,
        TDec    = 6,
    }
}

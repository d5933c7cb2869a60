/*
 * Hash algorithms a caller can choose, from MD5 up to SHA512.
 */
namespace CalcularValoresHashCs
{
    public enum Algorithm
    {
        MD5,
        SHA1,
        SHA256,
        SHA384,
        SHA512
    }
}

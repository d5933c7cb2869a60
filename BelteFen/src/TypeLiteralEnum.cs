/*
 * Message kinds: information, error, yes/no, warning; Warning is 4, not 3.
 */
namespace BelteFen
{
	public enum TypeLiteralEnum
	{
		Information = 0,
		Error = 1,
		YesNo = 2,
        Warning = 4,
    }

}

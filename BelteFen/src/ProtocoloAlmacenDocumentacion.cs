/*
 * Byte-backed document store transfer protocol: FTP (0) or SFTP (1).
 */
namespace BelteFen
{
	public enum ProtocoloAlmacenDocumentacion : byte
	{
        FTP = 0,
        SFTP = 1
    }

}

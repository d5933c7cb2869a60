/*
 * Carries an Id together with its Hora bytes for a delete request.
 */
namespace BelteFen
{
    public class IncidenciaBorradoPeticionDto
    {
        public long Id { get; set; }

        public byte[] Hora { get; set; }
    }
}

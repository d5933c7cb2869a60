/*
 * Data holder that pairs a long Id with a FileName string and a Sha256 string, each capped by
 * StringLength.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class N43FilesDto
    {
        public long Id { get; set; }
        [StringLength(500)]
        public string FileName { get; set; }
        [StringLength(128)]
        public string Sha256 { get; set; }
    }
}

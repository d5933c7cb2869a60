using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Una versión con sus novedades y vídeos.
    /// </summary>
    public class ReleaseNoteVersionDto
    {
        public System.DateTime FechaPublicacion { get; set; }
        /// <summary>
        /// Starts as an empty string and empty lists rather than null.
        /// </summary>
        public string Producto { get; set; } = "";
        public string Version { get; set; } = "";
        public List<ReleaseNoteItemDto> Items { get; set; } = new List<ReleaseNoteItemDto>();
        public List<ReleaseNoteVideoDto> Videos { get; set; } = new List<ReleaseNoteVideoDto>();
    }

    /// <summary>
    /// Un vídeo vinculado a una actualización.
    /// </summary>
    public class ReleaseNoteVideoDto
    {
        /// <summary>
        /// The only required identifier; Version and the date may be null.
        /// </summary>
        public string Slug { get; set; } = "";
        public int Dias { get; set; }
        /// <summary>
        /// Sets the display order among the videos.
        /// </summary>
        public int Orden { get; set; }
        public string Version { get; set; }
        public System.DateTime? FechaPublicacion { get; set; }
    }
}

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Specifies the line cap style for the MapSector outline.
    /// </summary>
    public enum LineCap
    {
        /// <summary>
        /// The Sector will not have a line cap style.
        /// </summary>
        None,

        /// <summary>
        /// The Sector will have an ellipse line cap.
        /// </summary>
        Ellipse,

        /// <summary>
        /// The Sector will have a hollow arrow line cap. 
        /// </summary>
        Arrow,

        /// <summary>
        /// The Sector will have a filled arrow line cap..
        /// </summary>
        SolidArrow,

        /// <summary>
        /// The Sector will have a diamond line cap.
        /// </summary>
        Diamond,

        /// <summary>
        /// The Sector will have a perpendicular line cap.
        /// </summary>
        Tee,

        /// <summary>
        /// The Sector will have a square line cap.
        /// </summary>
        Square,

        /// <summary>
        /// The Sector will have an X line cap.
        /// </summary>
        Cross
    }
}

/*
 * Defines the fixed set of spreadsheet render layers as shared ElementLayerInfo instances. Each is
 * built from a string id plus arrays that name other layers by those same ids. Reading the last
 * array as the layers drawn beneath, as the comment on the invalid-data entry implies, the stack
 * from bottom to top is Background, CellBackgrounds, Gridlines, CellValues, CellBorders, Buttons,
 * Selection, Shapes, InvalidData, InteractionOverlay. Layer classes pass these instances to their
 * base constructors, as the header-selection and button layers do.
 */
using Infragistics.Controls.Primitives;


namespace Infragistics.Controls.Grids.Core
{
	internal static class PredefinedSpreadsheetLayers
	{
		#region Constants

		/// <summary>
		/// Each id is both a layer's own name and the token other layers use to refer to it, so
		/// changing a value changes both roles at once.
		/// </summary>
		public const string BackgroundId = "Background";
        public const string ButtonsId = "Buttons";
        public const string CellBackgroundsId = "CellBackgrounds";
		public const string CellBordersId = "CellBorders";
		public const string CellValuesId = "CellValues";
		public const string GridlinesId = "Gridlines";
		public const string InvalidDataId = "InvalidData";
		public const string InteractionOverlayId = "InteractionOverlay";
		public const string SelectionId = "Selection";
        public const string ShapesId = "Shapes";

        #endregion Constants

        #region Properties

        /// <summary>
        /// Every getter returns the same shared static instance on each call.
        /// </summary>
        public static ElementLayerInfo Background { get { return _background; } }
		public static ElementLayerInfo Buttons { get { return _buttons; } }
		public static ElementLayerInfo CellBackgrounds { get { return _cellBackgrounds; } }
		public static ElementLayerInfo CellBorders { get { return _cellBorders; } }
		public static ElementLayerInfo CellValues { get { return _cellValues; } }
		public static ElementLayerInfo Gridlines { get { return _gridlines; } }
		public static ElementLayerInfo InvalidData { get { return _invalidData; } }
        public static ElementLayerInfo InteractionOverlay { get { return _interactionOverlays; } }
        public static ElementLayerInfo Selection { get { return _selection; } }
        public static ElementLayerInfo Shapes { get { return _shapes; } }

        #endregion Properties

        #region Member Variables

        /// <summary>
        /// The initializers read only const ids, never other layer fields. The order of these
        /// static fields therefore has no effect on their values, even though some layers are
        /// declared after entries that mention them.
        /// </summary>
        private static ElementLayerInfo _background = new ElementLayerInfo(
            BackgroundId,
			null,
			null
        );

		private static ElementLayerInfo _cellValues = new ElementLayerInfo(
            CellValuesId,
			null,
            new string[] { BackgroundId, CellBackgroundsId, GridlinesId },
			null,
			null
        );

		private static ElementLayerInfo _cellBorders = new ElementLayerInfo(
            CellBordersId,
			null,
            new string[] { BackgroundId, CellBackgroundsId, GridlinesId, CellValuesId }
            );

		private static ElementLayerInfo _gridlines = new ElementLayerInfo(
            GridlinesId,
			null,
			new string[] { BackgroundId, CellBackgroundsId }
			);

		/// <summary>
		/// This entry also fills the middle array with layers that sit above it. That agrees with
		/// Gridlines and CellValues listing CellBackgrounds among the layers below them.
		/// </summary>
		private static ElementLayerInfo _cellBackgrounds = new ElementLayerInfo(
            CellBackgroundsId,
			new string[] { CellValuesId, GridlinesId, SelectionId },
			new string[] { BackgroundId }
        );

		private static ElementLayerInfo _selection = new ElementLayerInfo(
            SelectionId,
			null,
			new string[] { ButtonsId, CellValuesId, CellBordersId, GridlinesId }
            );

        private static ElementLayerInfo _buttons = new ElementLayerInfo(
            ButtonsId,
            null,
            new string[] { CellValuesId, CellBordersId, GridlinesId }
            );

        private static ElementLayerInfo _shapes = new ElementLayerInfo(
            ShapesId,
            null,
            new string[] { SelectionId, ButtonsId }
            );

        // apparently it's best to have this drawn above the selection because
        // otherwise the border around the selected cell appears to have a line
        // through it.
        private static ElementLayerInfo _invalidData = new ElementLayerInfo(
            InvalidDataId,
			new string[] { InteractionOverlayId },
            new string[] { ShapesId, SelectionId, ButtonsId }
            );

        /// <summary>
        /// Lists the same layers beneath it as InvalidData, while InvalidData names this layer in
        /// its middle array, which leaves the overlay at the top of the stack.
        /// </summary>
        private static ElementLayerInfo _interactionOverlays = new ElementLayerInfo(
            InteractionOverlayId,
			null,
            new string[] { ShapesId, SelectionId, ButtonsId }
        );

        #endregion Member Variables
    }
}

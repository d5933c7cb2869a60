#region Usings

using Infragistics.Documents.Excel.PredefinedShapes;

#endregion // Usings

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Provides a base implementation of a visitor pattern for the 
    /// objects that derive from <see cref="WorksheetShape"/>.
    /// </summary>
    /// <typeparam name="TArg">
    /// The type of the argument passed to the methods of the visitor.
    /// </typeparam>
    /// <typeparam name="TResult">
    /// The type of the result returned by the methods of the visitor.
    /// </typeparam>
    internal class WorksheetShapeVisitor<TArg, TResult> : IWorksheetShapeVisitor<TArg, TResult>
    {
        #region Methods (IWorksheetShapeVisitor) (16)
        #region VisitDiamondShape

        /// <summary>
        /// Visits a <see cref="DiamondShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitDiamondShape(DiamondShape value, TArg argument)
        {
            // Passing the argument on unchanged lets a subclass accumulate state in it across the
            // whole dispatch chain.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitDiamondShape

        #region VisitEllipseShape

        /// <summary>
        /// Visits a <see cref="EllipseShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitEllipseShape(EllipseShape value, TArg argument)
        {
            // Ellipses take the text-shape path, so they reach the same handlers as the other
            // predefined text shapes.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitEllipseShape

        #region VisitHeartShape

        /// <summary>
        /// Visits a <see cref="HeartShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitHeartShape(HeartShape value, TArg argument)
        {
            // Hearts take the text-shape path.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitHeartShape

        #region VisitIrregularSeal1Shape

        /// <summary>
        /// Visits a <see cref="IrregularSeal1Shape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitIrregularSeal1Shape(IrregularSeal1Shape value, TArg argument)
        {
            // This seal shape takes the text-shape path, the same as the other seal shape below.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitIrregularSeal1Shape

        #region VisitIrregularSeal2Shape

        /// <summary>
        /// Visits a <see cref="IrregularSeal2Shape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitIrregularSeal2Shape(IrregularSeal2Shape value, TArg argument)
        {
            // This seal shape takes the text-shape path, the same as the other seal shape above.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitIrregularSeal2Shape

        #region VisitLightningBoltShape

        /// <summary>
        /// Visits a <see cref="LightningBoltShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitLightningBoltShape(LightningBoltShape value, TArg argument)
        {
            // Lightning bolts take the text-shape path.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitLightningBoltShape

        #region VisitLineShape

        /// <summary>
        /// Visits a <see cref="LineShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitLineShape(LineShape value, TArg argument)
        {
            // Lines bypass VisitWorksheetShapeWithText and go straight to the general shape
            // handler, so an override of the text handler does not see them.
            return this.VisitWorksheetShape(value, argument);
        }
        #endregion //VisitLineShape

        #region VisitPentagonShape

        /// <summary>
        /// Visits a <see cref="PentagonShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitPentagonShape(PentagonShape value, TArg argument)
        {
            // Pentagons take the text-shape path.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitPentagonShape

        #region VisitRectangleShape

        /// <summary>
        /// Visits a <see cref="RectangleShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitRectangleShape(RectangleShape value, TArg argument)
        {
            // Rectangles take the text-shape path.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitRectangleShape

        #region VisitRightTriangleShape

        /// <summary>
        /// Visits a <see cref="RightTriangleShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitRightTriangleShape(RightTriangleShape value, TArg argument)
        {
            // Right triangles take the text-shape path.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitRightTriangleShape

        #region VisitStraightConnector1Shape

        /// <summary>
        /// Visits a <see cref="StraightConnector1Shape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitStraightConnector1Shape(StraightConnector1Shape value, TArg argument)
        {
            // Like lines, straight connectors go straight to VisitWorksheetShape and skip the
            // text-shape level.
            return this.VisitWorksheetShape(value, argument);
        }
        #endregion //VisitStraightConnector1Shape

        #region VisitUnknownShape

        /// <summary>
        /// Visits a <see cref="UnknownShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitUnknownShape(UnknownShape value, TArg argument)
        {
            // Unknown shapes are routed through the text-shape level, not straight to
            // VisitWorksheetShape. A visitor that overrides VisitWorksheetShapeWithText therefore
            // also receives shapes of unrecognized types.
            return this.VisitWorksheetShapeWithText(value, argument);
        }
        #endregion //VisitUnknownShape

        #region VisitWorksheetCellComment

        /// <summary>
        /// Visits a <see cref="WorksheetCellComment"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitWorksheetCellComment(WorksheetCellComment value, TArg argument)
        {
            // Cell comments go directly to VisitWorksheetShape. An override of
            // VisitWorksheetShapeWithText will not see them.
            return this.VisitWorksheetShape(value, argument);
        }
        #endregion //VisitWorksheetCellComment

        #region VisitWorksheetChart

        /// <summary>
        /// Visits a <see cref="WorksheetChart"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitWorksheetChart(WorksheetChart value, TArg argument)
        {
            // Charts have no specific default handling and fall through to the general shape
            // handler.
            return this.VisitWorksheetShape(value, argument);
        }
        #endregion //VisitWorksheetChart

        #region VisitWorksheetImage

        /// <summary>
        /// Visits a <see cref="WorksheetImage"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitWorksheetImage(WorksheetImage value, TArg argument)
        {
            // Images have no specific default handling and fall through to the general shape
            // handler.
            return this.VisitWorksheetShape(value, argument);
        }
        #endregion //VisitWorksheetImage

        #region VisitWorksheetShapeGroup

        /// <summary>
        /// Visits a <see cref="WorksheetShapeGroupBase"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitWorksheetShapeGroup(WorksheetShapeGroupBase value, TArg argument)
        {
            // Only the group itself is passed on; none of its member shapes are visited here. A
            // visitor that must reach nested shapes has to override this and walk the group's
            // shapes itself.
            return this.VisitWorksheetShape(value, argument);
        }
        #endregion //VisitWorksheetShapeGroup
        #endregion //Methods

        #region Methods (3)
        #region DefaultVisit

        /// <summary>
        /// Provides the default visit behavior for a <see cref="WorksheetShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// <param name="argument">
        /// The argument for the method.
        /// </param>
        public virtual TResult DefaultVisit(WorksheetShape value, TArg argument)
        {
            // This is the end of every chain in this class, so a visitor that overrides nothing
            // returns default(TResult) for every shape: null for reference types, zero or false
            // for value types. Neither value nor argument is read here, so a null shape also gets
            // the default result rather than an exception, unless a subclass override reads it.
            return default(TResult); 
        }
        #endregion //DefaultVisit

        #region VisitWorksheetShape

        /// <summary>
        /// Visits a <see cref="WorksheetShape"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitWorksheetShape(WorksheetShape value, TArg argument)
        {
            // All paths funnel through here before DefaultVisit. Overriding this gives one place
            // to handle every shape, while overriding DefaultVisit changes only the fallback
            // result.
            return this.DefaultVisit(value, argument);
        }
        #endregion //VisitWorksheetShape

        #region VisitWorksheetShapeWithText

        /// <summary>
        /// Visits a <see cref="WorksheetShapeWithText"/>.
        /// </summary>
        /// <param name="value">
        /// The value being visited.
        /// </param>
        /// <param name="argument">
        /// The argument for the method.
        /// </param>
        /// <returns>
        /// Returns the result of visiting the specified object.  The exact
        /// behavior of this method is dependent on the subclass, but made
        /// to easily allow for accumulation of the result across visits.
        /// </returns>
        public virtual TResult VisitWorksheetShapeWithText(WorksheetShapeWithText value, TArg argument)
        {
            // Shapes that can carry text reach VisitWorksheetShape only through this method. An
            // override here therefore covers the diamond, ellipse, heart, both seal shapes,
            // lightning bolt, pentagon, rectangle, right triangle and unknown shapes, but not
            // lines, connectors, comments, charts, images or groups.
            return this.VisitWorksheetShape(value, argument);
        }
        #endregion //VisitWorksheetShapeWithText
        #endregion //Methods
    }
}

using System;
using System.Text;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Specifies a border that can be applied to a <see cref="RichTextObject"/> object.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// Certain <see cref="RichTextObject"/> objects, such as <see cref="RichTextParagraph"/> objects,
    /// can be assigned borders.
    /// </para>
    /// </remarks>
    public class RichTextBorder : RichTextObjectBase
    {
        /// <summary>
        /// Fallback width used by SizeResolved when Size is null, rounded to a whole device pixel
        /// before use.
        /// </summary>
        private static readonly Extent _DefaultSize = new Extent(0.25, ExtentUnitType.Points);

        internal static class StorageProps
        {
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                internal static readonly RichTextBorder.StorageProps.Info Instance = new RichTextBorder.StorageProps.Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new RichTextBorder();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<RichTextBorder>(target as RichTextBorder);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // Borders resolve as a unit, so properties from different levels are not mixed
                    // into one border.
                    _mergePropertiesWhenResolving = false;

                    base.Initialize(map);

                    var propList = new StoragePropsInfo.PropInfo[]
						{
							CreateProp<RichTextBorderType, RichTextBorder>(
								BorderType,
								"BorderType",
								delegate(RichTextBorder i) { return i._borderType; },
								delegate(RichTextBorder i, RichTextBorderType v) { return i.SetField<RichTextBorderType>(ref i._borderType, v); },
								RichTextBorderType.None,
								StoragePropsInfo.CopyMethod.CopyValue,
								RichTextBorderType.None ),

							CreateProp<ColorInfo, RichTextBorder>(
								Color,
								"Color",
								delegate(RichTextBorder i) { return i._color; },
								delegate(RichTextBorder i, ColorInfo v) { return i.SetField<ColorInfo>(ref i._color, v); },
								null,
								StoragePropsInfo.CopyMethod.CopyValue,
								null ),

							CreateProp<Extent?, RichTextBorder>(
								Size,
								"Size",
								delegate(RichTextBorder i) { return i._size; },
								delegate(RichTextBorder i, Extent? v) { return i.SetField<Extent?>(ref i._size, v); },
								null,
								StoragePropsInfo.CopyMethod.CopyValue,
								default(Extent?) ),

							CreateProp<Extent?, RichTextBorder>(
								Spacing,
								"Spacing",
								delegate(RichTextBorder i) { return i._spacing; },
								delegate(RichTextBorder i, Extent? v) { return i.SetField<Extent?>(ref i._spacing, v); },
								null,
								StoragePropsInfo.CopyMethod.CopyValue,
								default(Extent?) )
						};

                    FillMap(propList, map);
                }

            }

            /// <summary>
            /// These indices key the property map built in Initialize and are passed to SetField by
            /// the public setters, so the two must stay in step.
            /// </summary>
            internal const int BorderType = 0;
            internal const int Color = 1;
            internal const int Size = 2;
            internal const int Spacing = 3;

        }

        private RichTextBorderType _borderType;
        private ColorInfo _color;
        private Extent? _size;
        private Extent? _spacing;

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return RichTextBorder.StorageProps.Info.Instance; }
        }

        /// <summary>
        /// Returns a text string describing the object.
        /// </summary>
        /// <returns>A <see cref="String"/> that represents the current <see cref="RichTextBorder"/> object.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Border, type: ");
            sb.Append(_borderType);

            if (_size != null)
            {
                sb.Append(", pixels: ");
                sb.Append(_size.Value.LogicalPixels);
            }

            if (_spacing != null)
            {
                sb.Append(", spacing: ");
                sb.Append(_spacing.Value.LogicalPixels);
            }

            if (_color != null)
            {
                sb.Append(", color: ");
                sb.Append(_color);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the thickness of the border as calculated using the <see cref="Size"/> and
        /// <see cref="BorderType"/> properties. This does not take into account the <see cref="Spacing"/> property,
        /// but see <see cref="TotalThickness"/>, which does.
        /// </summary>
        public Extent BorderThickness
        {
            // Single-line types take the resolved size directly; compound types add up every line
            // and every gap, then round the total.
            get
            {
                // Round to integral device pixel. This may change the border thickness
                // that's used before the rounding was done.

                Extent thicknessExtent = new Extent();

                switch (_borderType)
                {
                    case RichTextBorderType.None:
                    case RichTextBorderType.Single:
                    case RichTextBorderType.Thick:
                    case RichTextBorderType.Dotted:
                    case RichTextBorderType.Dashed:
                    case RichTextBorderType.DotDash:
                    case RichTextBorderType.DotDotDash:
                    case RichTextBorderType.Wave:
                    case RichTextBorderType.DashSmallGap:
                    case RichTextBorderType.DashDotStroked:
                    case RichTextBorderType.Outset:
                    case RichTextBorderType.Inset:
                        thicknessExtent = SizeResolved;
                        break;

                    default:
                        // LineSegmentExtents and LineSegmentSpacings always return arrays of equal
                        // length for a given type, which this index loop relies on.
                        Extent[] sizes = LineSegmentExtents;
                        Extent[] spacings = LineSegmentSpacings;

                        for (int i = 0; i < sizes.Length; i++)
                        {
                            thicknessExtent += sizes[i] + spacings[i];
                        }

                        break;
                }

                return Extent.RoundToIntegralDevicePixelExtent(thicknessExtent, 1);
            }
        }

        /// <summary>
        /// Gets or sets the border type.
        /// </summary>
        /// <value>The <see cref="RichTextBorderType"/> value that specifies the type of border to use. The default
        /// value is <see cref="RichTextBorderType.None"/>. This property cannot be null.</value>
        public RichTextBorderType BorderType
        {
            get { return _borderType; }
            set { SetField(ref _borderType, value, (int)StorageProps.BorderType); }
        }

        /// <summary>
        /// Gets or sets the color of the border.
        /// </summary>
        /// <value>A <see cref="ColorInfo"/> that specifies the border color, or null if no border color has been
        /// specified explicitly and the default color should be used. The default value is null.</value>
        public ColorInfo Color
        {
            get { return _color; }
            set { SetField(ref _color, value, (int)StorageProps.Color); }
        }

        /// <summary>
        /// Gets or sets the size of the border.
        /// </summary>
        /// <value>An <see cref="Extent"/> value that specifies the border width. If this property is null, the default
        /// size is used. Note that the default size can vary depending on the border type. The default value is null.</value>
        /// <remarks>
        /// <para class="body">
        /// This property does not take into account the value of the <see cref="Spacing"/> property,
        /// but the thickness of the border in terms of both of these properties can be resolved using the
        /// <see cref="TotalThickness"/> property.
        /// </para>
        /// </remarks>
        public Extent? Size
        {
            get { return _size; }
            set { SetField(ref _size, value, (int)StorageProps.Size); }
        }

        /// <summary>
        /// Gets or sets the spacing between the border and the text within the border.
        /// </summary>
        /// <value>An <see cref="Extent"/> that specifies the spacing between text within the border and the border
        /// itself. If this property is null, no spacing will be used.</value>
        public Extent? Spacing
        {
            get { return _spacing; }
            set { SetField(ref _spacing, value, (int)StorageProps.Spacing); }
        }

        /// <summary>
        /// Swaps thick/thin order for asymmetric double-line types so the thick line stays on the
        /// same side when the border is drawn on the bottom or right edge; all other types map to
        /// themselves.
        /// </summary>
        internal RichTextBorderType BottomRightComplement
        {
            get
            {
                switch (_borderType)
                {
                    case RichTextBorderType.ThickThinLargeGap:
                        return RichTextBorderType.ThinThickLargeGap;
                    case RichTextBorderType.ThickThinMediumGap:
                        return RichTextBorderType.ThinThickMediumGap;
                    case RichTextBorderType.ThickThinSmallGap:
                        return RichTextBorderType.ThinThickSmallGap;

                    case RichTextBorderType.ThinThickLargeGap:
                        return RichTextBorderType.ThickThinLargeGap;
                    case RichTextBorderType.ThinThickMediumGap:
                        return RichTextBorderType.ThickThinMediumGap;
                    case RichTextBorderType.ThinThickSmallGap:
                        return RichTextBorderType.ThickThinSmallGap;

                    default:
                        return _borderType;
                }
            }
        }

        /// <summary>
        /// One extent per drawn line, outermost first. Single-line types call back into
        /// BorderThickness, which does not recurse for those types because it takes SizeResolved in
        /// that case.
        /// </summary>
        internal Extent[] LineSegmentExtents
        {
            get
            {
                switch (_borderType)
                {
                    case RichTextBorderType.None:
                    case RichTextBorderType.Single:
                    case RichTextBorderType.Thick:
                    case RichTextBorderType.Dotted:
                    case RichTextBorderType.Dashed:
                    case RichTextBorderType.DotDash:
                    case RichTextBorderType.DotDotDash:
                    case RichTextBorderType.Wave:
                    case RichTextBorderType.DashSmallGap:
                    case RichTextBorderType.DashDotStroked:
                    case RichTextBorderType.Outset:
                    case RichTextBorderType.Inset:
                        return new Extent[] { BorderThickness };

                    case RichTextBorderType.ThinThickThinSmallGap:
                        {
                            // The underlying measurement machinery expects values
                            // that are rounded to whole device pixels in many places. These lines
                            // will be drawn into an RectangleGeometry, so the easiest thing to do
                            // is to round everything so as to prevent exceptions when the geometry
                            // isn't aligned to a point along the edge of a device pixel.
                            Extent size1 = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels * 1.5 / 12, 1);

                            return new Extent[]
						        {
							        size1,
							        Extent.RoundToIntegralDevicePixelExtent(SizeResolved),
							        size1
						        };
                        }

                    case RichTextBorderType.ThinThickThinMediumGap:
                        // The underlying measurement machinery expects values
                        // that are rounded to whole device pixels in many places. These lines
                        // will be drawn into an RectangleGeometry, so the easiest thing to do
                        // is to round everything so as to prevent exceptions when the geometry
                        // isn't aligned to a point along the edge of a device pixel.
                        {
                            // Thin outer lines are half the resolved size; for 8 pixels that gives
                            // 4, 8, 4.
                            Extent d = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels / 2, 1);
                            Extent s = Extent.RoundToIntegralDevicePixelExtent(SizeResolved, 1);

                            return new Extent[]
						        {
							        d,
							        s,
							        d
						        };
                        }

                    case RichTextBorderType.ThinThickThinLargeGap:
                        {
                            // The underlying measurement machinery expects values
                            // that are rounded to whole device pixels in many places. These lines
                            // will be drawn into an RectangleGeometry, so the easiest thing to do
                            // is to round everything so as to prevent exceptions when the geometry
                            // isn't aligned to a point along the edge of a device pixel.
                            Extent d = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels / 8, 1);
                            Extent t = Extent.RoundToIntegralDevicePixelExtent(d.LogicalPixels * 2);

                            return new Extent[]
						        {
							        d,
							        t,
							        d
						        };
                        }

                    case RichTextBorderType.ThickThinSmallGap:
                    case RichTextBorderType.ThinThickSmallGap:
                        {
                            // The underlying measurement machinery expects values
                            // that are rounded to whole device pixels in many places. These lines
                            // will be drawn into an RectangleGeometry, so the easiest thing to do
                            // is to round everything so as to prevent exceptions when the geometry
                            // isn't aligned to a point along the edge of a device pixel.
                            Extent thinOrTight = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels / 8, 1);
                            Extent wideOrTall = Extent.RoundToIntegralDevicePixelExtent(SizeResolved, 1);

                            if (_borderType == RichTextBorderType.ThickThinSmallGap)
                            {
                                return new Extent[] { thinOrTight, wideOrTall };
                            }
                            else
                            {
                                return new Extent[] { wideOrTall, thinOrTight };
                            }
                        }

                    case RichTextBorderType.ThickThinMediumGap:
                    case RichTextBorderType.ThinThickMediumGap:
                        // The underlying measurement machinery expects values
                        // that are rounded to whole device pixels in many places. These lines
                        // will be drawn into an RectangleGeometry, so the easiest thing to do
                        // is to round everything so as to prevent exceptions when the geometry
                        // isn't aligned to a point along the edge of a device pixel.
                        {
                            // The thick line is derived from the rounded thin line, so it is
                            // always exactly twice it; for 6 pixels that gives 3 and 6.
                            Extent thinOrTight = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels / 2, 1);
                            Extent thickOrWide = Extent.RoundToIntegralDevicePixelExtent(thinOrTight.LogicalPixels * 2);

                            if (_borderType == RichTextBorderType.ThickThinMediumGap)
                            {
                                return new Extent[] { thinOrTight, thickOrWide };
                            }
                            else
                            {
                                return new Extent[] { thickOrWide, thinOrTight };
                            }
                        }

                    case RichTextBorderType.ThickThinLargeGap:
                    case RichTextBorderType.ThinThickLargeGap:
                        {
                            // The underlying measurement machinery expects values
                            // that are rounded to whole device pixels in many places. These lines
                            // will be drawn into an RectangleGeometry, so the easiest thing to do
                            // is to round everything so as to prevent exceptions when the geometry
                            // isn't aligned to a point along the edge of a device pixel.
                            Extent thinOrTight = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels / 8, 1);
                            Extent thickOrWide = Extent.RoundToIntegralDevicePixelExtent(thinOrTight.LogicalPixels * 2);

                            if (_borderType == RichTextBorderType.ThickThinLargeGap)
                            {
                                return new Extent[] { thinOrTight, thickOrWide };
                            }
                            else
                            {
                                return new Extent[] { thickOrWide, thinOrTight };
                            }
                        }

                    case RichTextBorderType.ThreeDEmboss:
                    case RichTextBorderType.ThreeDEngrave:
                        {
                            // The underlying measurement machinery expects values
                            // that are rounded to whole device pixels in many places. These lines
                            // will be drawn into an RectangleGeometry, so the easiest thing to do
                            // is to round everything so as to prevent exceptions when the geometry
                            // isn't aligned to a point along the edge of a device pixel.
                            Extent darkOrLight = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels / 2, 1);

                            return new Extent[]
						        { 
							        darkOrLight,
							        Extent.RoundToIntegralDevicePixelExtent(darkOrLight.LogicalPixels * 2),
							        darkOrLight
						        };
                        }

                    case RichTextBorderType.Double:
                    case RichTextBorderType.DoubleWave:
                        {
                            // The underlying measurement machinery expects values
                            // that are rounded to whole device pixels in many places. These lines
                            // will be drawn into an RectangleGeometry, so the easiest thing to do
                            // is to round everything so as to prevent exceptions when the geometry
                            // isn't aligned to a point along the edge of a device pixel.
                            Extent r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved, 1);
                            return new Extent[] { r, r };
                        }

                    case RichTextBorderType.Triple:
                        {
                            // The underlying measurement machinery expects values
                            // that are rounded to whole device pixels in many places. These lines
                            // will be drawn into an RectangleGeometry, so the easiest thing to do
                            // is to round everything so as to prevent exceptions when the geometry
                            // isn't aligned to a point along the edge of a device pixel.
                            Extent r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved, 1);
                            return new Extent[] { r, r, r };
                        }
                }

                // Reached only for types not listed above, which are treated as a single line.
                return new Extent[] { BorderThickness };
            }
        }

        /// <summary>
        /// The gap before each line in LineSegmentExtents, index for index. Entry 0 is always empty
        /// because nothing sits before the outermost line.
        /// </summary>
        internal Extent[] LineSegmentSpacings
        {
            get
            {
                switch (_borderType)
                {
                    case RichTextBorderType.None:
                    case RichTextBorderType.Single:
                    case RichTextBorderType.Thick:
                    case RichTextBorderType.Dotted:
                    case RichTextBorderType.Dashed:
                    case RichTextBorderType.DotDash:
                    case RichTextBorderType.DotDotDash:
                    case RichTextBorderType.Wave:
                    case RichTextBorderType.DashSmallGap:
                    case RichTextBorderType.DashDotStroked:
                    case RichTextBorderType.Outset:
                    case RichTextBorderType.Inset:
                        return new Extent[1];

                    case RichTextBorderType.ThinThickThinSmallGap:
                        {
                            // These gaps match the thin-line widths computed in LineSegmentExtents
                            // for the same type.
                            Extent r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels * 1.5 / 12, 1);

                            return new Extent[]
						        {
							        new Extent(),
							        r,
							        r
						        };
                        }

                    case RichTextBorderType.ThinThickThinMediumGap:
                        {
                            Extent r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels / 2, 1);

                            return new Extent[]
						        {
							        new Extent(),
							        r,
							        r
						        };
                        }

                    case RichTextBorderType.ThinThickThinLargeGap:
                        {
                            Extent r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved, 1);

                            return new Extent[]
						        {
							        new Extent(),
							        r,
							        r
						        };
                        }

                    case RichTextBorderType.ThinThickSmallGap:
                    case RichTextBorderType.ThickThinSmallGap:
                        {
                            Extent r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels / 8, 1);

                            return new Extent[]
						        {
							        new Extent(),
							        r
						        };
                        }

                    case RichTextBorderType.ThinThickMediumGap:
                    case RichTextBorderType.ThickThinMediumGap:
                        {
                            Extent r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved.LogicalPixels / 2, 1);

                            return new Extent[]
						        {
							        new Extent(),
							        r
						        };
                        }

                    case RichTextBorderType.ThinThickLargeGap:
                    case RichTextBorderType.ThickThinLargeGap:
                        {
                            Extent r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved, 1);

                            return new Extent[]
						        {
							        new Extent(),
							        r
						        };
                        }

                    case RichTextBorderType.ThreeDEmboss:
                    case RichTextBorderType.ThreeDEngrave:
                        // The 3D types draw their three lines touching, so all gaps are zero.
                        return new Extent[3];

                    case RichTextBorderType.Double:
                    case RichTextBorderType.DoubleWave:
                        {
                            var r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved, 1);
                            return new Extent[] { new Extent(), r };
                        }

                    case RichTextBorderType.Triple:
                        {
                            var r = Extent.RoundToIntegralDevicePixelExtent(SizeResolved, 1);
                            return new Extent[] { new Extent(), r, r };
                        }
                }

                return new Extent[1];
            }
        }

        /// <summary>
        /// Every line of one border gets the same style: None stays None, DoubleWave lines are
        /// Wave, and everything else, including dotted and dashed types, is drawn as Single.
        /// </summary>
        internal RichTextBorderType[] LineSegmentTypes
        {
            get
            {
                Extent[] sizes = LineSegmentExtents;

                if (sizes.Length == 0)
                {
                    return new RichTextBorderType[0];
                }

                RichTextBorderType[] types = new RichTextBorderType[sizes.Length];
                RichTextBorderType q = RichTextBorderType.Single;

                switch (_borderType)
                {
                    case RichTextBorderType.None:
                        q = RichTextBorderType.None;
                        break;

                    case RichTextBorderType.DoubleWave:
                        q = RichTextBorderType.Wave;
                        break;
                }

                for (int i = 0; i < types.Length; i++)
                {
                    types[i] = q;
                }

                return types;
            }
        }

        /// <summary>
        /// Lists the types that are drawn without their own background.
        /// </summary>
        internal bool RequiresBackground
        {
            get
            {
                // Certain border types need an explicit background, while others are implemented
                // using colors with alpha < 1, which should be fine by themselves.

                switch (_borderType)
                {
                    case RichTextBorderType.None:
                    case RichTextBorderType.Single:
                    case RichTextBorderType.Thick:
                    case RichTextBorderType.ThreeDEmboss:
                    case RichTextBorderType.ThreeDEngrave:
                    case RichTextBorderType.Outset:
                    case RichTextBorderType.Inset:
                        return false;

                    default:
                        return true;
                }
            }
        }

        internal Extent TotalThickness
        {
            get
            {
                // Zero or negative spacing adds nothing, and a null Spacing means no gap.
                if (_spacing != null && _spacing.Value.LogicalPixels > 0)
                {
                    return Extent.RoundToIntegralDevicePixelExtent(_spacing.Value, 1) + BorderThickness;
                }

                return BorderThickness;
            }
        }

        #region Private properties 

        private Extent SizeResolved
        {
            get
            {
                if (_size != null)
                {
                    // A zero or negative size is rounded with the second argument 0 instead of 1,
                    // so an explicit zero width is not pushed up like a positive one.
                    var thicknessExtent = Extent.RoundToIntegralDevicePixelExtent(_size.Value, (_size.Value.LogicalPixels > 0 ? 1 : 0));

                    return thicknessExtent;
                }
                    
                return Extent.RoundToIntegralDevicePixelExtent(_DefaultSize);
            }
        }

        #endregion // Private properties

        /// <summary>
        /// Returns this when the type has no complement; otherwise returns a clone, so the original
        /// is never changed.
        /// </summary>
        internal RichTextBorder GetBottomRightComplement()
        {
            RichTextBorderType q = BottomRightComplement;

            if (q == _borderType)
            {
                return this;
            }

            RichTextBorder b = Clone() as RichTextBorder;

            b._borderType = q;

            return b;
        }

        /// <summary>
        /// Returns one color per line. With no explicit color the array is all nulls, which callers
        /// read as the default color.
        /// </summary>
        internal ColorInfo[] GetLineSegmentColors(DocumentRootNode rootNode)
        {
            Extent[] segmentExtents = LineSegmentExtents;

            if (segmentExtents.Length == 0)
            {
                return new ColorInfo[0];
            }

            ColorInfo[] colors = new ColorInfo[segmentExtents.Length];

            if (_color == null)
            {
                return colors;
            }

            switch (_borderType)
            {
                case RichTextBorderType.ThreeDEmboss:
                case RichTextBorderType.ThreeDEngrave:
                    {
                        Color resolvedColor = _color.GetResolvedColor(rootNode, AutomaticColorUsageType.Background);
                        // The given color becomes the light end for light colors and the dark end
                        // for dark ones, and the other two shades are derived from it. In the dark
                        // case, mid is derived from the lightened color rather than the base
                        // color.
                        bool isLight = ColorUtilities.IsColorLight(resolvedColor);

                        ColorInfo mid;
                        ColorInfo light;
                        ColorInfo dark;

                        if (isLight)
                        {
                            // It's light, so it should be the lightest color.
                            light = resolvedColor;
                            mid = new ColorInfo(resolvedColor, -0.3);
                            dark = new ColorInfo(resolvedColor, -0.7);
                        }
                        else
                        {
                            // It's dark, so it should be the darkest color.
                            dark = resolvedColor;
                            light = new ColorInfo(resolvedColor, 0.75);
                            mid = new ColorInfo(light.GetResolvedColor(rootNode, AutomaticColorUsageType.Background), -0.3);
                        }

                        // Embossed border - colors on top and left are light, on bottom and right are dark.
                        // Engraved border - colors on top and left are dark, on bottom and right are light.
                        if (_borderType == RichTextBorderType.ThreeDEngrave)
                        {
                            colors[0] = dark;
                            colors[1] = mid;
                            colors[2] = light;
                        }
                        else
                        {
                            colors[0] = light;
                            colors[1] = mid;
                            colors[2] = dark;
                        }

                        return colors;
                    }
            }

            // All non-3D types draw every line in the border's own color.
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = _color;
            }

            return colors;
        }

        /// <summary>
        /// Combines the borders that two neighbouring cells place on their shared edge into up to
        /// three sealed single-line borders. When one side is null, the other is merged with
        /// itself. When both are null, the result is left empty.
        /// </summary>
        internal static MergedBorderInfo GetMergedBorderInfo(RichTextBorder border, RichTextBorder nextBorder, DocumentRootNode rootNode, bool isBottomOrRightEdge)
        {
            MergedBorderInfo mergedBorderInfo = new MergedBorderInfo();

            if (border == null || nextBorder == null)
            {
                if (border != null)
                {
                    return GetMergedBorderInfo(border, border, rootNode, isBottomOrRightEdge);
                }
                else if (nextBorder != null)
                {
                    return GetMergedBorderInfo(nextBorder, nextBorder, rootNode, isBottomOrRightEdge);
                }
            }
            else
            {
                RichTextBorder borderToUse = border;

                // When the types differ, the heavier border's shape is used on both sides while
                // each side keeps its own color. On a tie, border wins.
                if (border.BorderType != nextBorder.BorderType)
                {
                    if (border.CalculateBorderWeight() < nextBorder.CalculateBorderWeight())
                    {
                        ColorInfo borderColor = border.Color;

                        border = nextBorder.Clone() as RichTextBorder;
                        border._color = borderColor;

                        borderToUse = nextBorder;
                    }
                    else
                    {
                        ColorInfo nextBorderColor = nextBorder.Color;

                        nextBorder = border.Clone() as RichTextBorder;
                        nextBorder._color = nextBorderColor;
                    }
                }

                // Sizes, spacings and types come from borderToUse, while colors come from border
                // and nextBorder after they have been adjusted above.
                Extent[] sizes = borderToUse.LineSegmentExtents;
                Extent[] spacings = borderToUse.LineSegmentSpacings;
                RichTextBorderType[] types = borderToUse.LineSegmentTypes;
                int length = sizes.Length;

                switch (length)
                {
                    case 1:
                        {
                            ColorInfo[] firstColors = border.GetLineSegmentColors(rootNode);
                            ColorInfo[] secondColors = nextBorder.GetLineSegmentColors(rootNode);

                            mergedBorderInfo._firstBorder = border.Clone() as RichTextBorder;

                            // A single merged line carries no spacing, and where both colors are
                            // set the brighter one is used.
                            mergedBorderInfo._firstBorder.Spacing = null;
                            mergedBorderInfo._firstBorder._color = GetColorToUse(rootNode, border.Color, nextBorder.Color);
                            mergedBorderInfo._areColorsEqual = firstColors[0] == secondColors[0];
                            break;
                        }
                    case 2:
                        {
                            if (isBottomOrRightEdge)
                            {
                                // Only the sizes are reversed, so thick/thin order flips on the
                                // far edges; spacings and types are the same for both lines and
                                // need no reversal.
                                Array.Reverse(sizes);
                            }

                            ColorInfo colorToUse = GetColorToUse(rootNode, border.Color, nextBorder.Color);

                            mergedBorderInfo._firstBorder = new RichTextBorder()
                            {
                                _borderType = types[0],
                                _size = sizes[0],
                                _color = colorToUse,
                                _spacing = spacings[1]
                            };

                            mergedBorderInfo._lastBorder = new RichTextBorder()
                            {
                                _borderType = types[1],
                                _size = sizes[1],
                                _color = colorToUse,
                                _spacing = null
                            };

                            break;
                        }
                    case 3:
                        {
                            ColorInfo[] firstColors = border.GetLineSegmentColors(rootNode);
                            ColorInfo[] secondColors = nextBorder.GetLineSegmentColors(rootNode);
                            int startIndex = 0;
                            int secondStartIndex = 2;

                            // For 3D types the outer lines keep their shading, and on bottom/right
                            // edges light and dark swap ends. For other three-line types the two
                            // middle colors are merged.
                            if (border._borderType == RichTextBorderType.ThreeDEngrave || border._borderType == RichTextBorderType.ThreeDEmboss)
                            {
                                if (isBottomOrRightEdge)
                                {
                                    startIndex = 2;
                                    secondStartIndex = 0;
                                }
                            }
                            else
                            {
                                firstColors[1] = GetColorToUse(rootNode, firstColors[1], secondColors[1]);
                            }

                            mergedBorderInfo._firstBorder = new RichTextBorder()
                            {
                                _borderType = types[0],
                                _size = sizes[0],
                                _color = firstColors[startIndex],
                                _spacing = spacings[1]
                            };

                            mergedBorderInfo._middleBorder = new RichTextBorder()
                            {
                                _borderType = types[1],
                                _size = sizes[1],
                                _color = firstColors[1],
                                _spacing = spacings[2]
                            };

                            mergedBorderInfo._lastBorder = new RichTextBorder()
                            {
                                _borderType = types[2],
                                _size = sizes[2],
                                _color = secondColors[secondStartIndex],
                            };

                            break;
                        }
                }

                // Sealing keeps the merged borders from changing after they are returned.
                if (mergedBorderInfo._firstBorder != null)
                {
                    mergedBorderInfo._firstBorder.Seal();
                }

                if (mergedBorderInfo._middleBorder != null)
                {
                    mergedBorderInfo._middleBorder.Seal();
                }

                if (mergedBorderInfo._lastBorder != null)
                {
                    mergedBorderInfo._lastBorder.Seal();
                }
            }

            return mergedBorderInfo;
        }

        /// <summary>
        /// Weight picks the winner when two adjacent borders differ in type. None is 0, dotted and
        /// dashed are a flat 1, and other types scale with size in points. For example, Single at
        /// 4pt is (int)Single × 4 / 8.
        /// </summary>
        private double CalculateBorderWeight()
        {
            int weight;

            switch (_borderType)
            {
                case RichTextBorderType.None:
                    return 0;

                case RichTextBorderType.Single:
                case RichTextBorderType.Thick:
                case RichTextBorderType.Double:
                    weight = (int)_borderType;
                    break;

                case RichTextBorderType.Dotted:
                case RichTextBorderType.Dashed:
                    return 1;

                default:
                    weight = ((int)_borderType) + 2;
                    break;
            }

            return ((double)weight) * SizeResolved.Points / 8;
        }

        private static int CalculateColorTest1Value(Color color)
        {
            return color.R + color.B + (2 * color.G);
        }

        private static int CalculateColorTest2Value(Color color)
        {
            return color.B + (2 * color.G);
        }

        private static ColorInfo GetColorToUse(DocumentRootNode rootNode, ColorInfo candidate1, ColorInfo candidate2)
        {
            if (candidate1 == null)
            {
                return candidate2;
            }
            else if (candidate2 == null)
            {
                return candidate1;
            }

            Color candidateColor1 = candidate1.GetResolvedColor(rootNode, AutomaticColorUsageType.Background);
            Color candidateColor2 = candidate2.GetResolvedColor(rootNode, AutomaticColorUsageType.Background);

            if (IsBrighter(candidateColor1, candidateColor2))
            {
                return candidate1;
            }

            return candidate2;
        }

        /// <summary>
        /// Ranks colors by R + B + 2G, then B + 2G, then G. The lower value counts as brighter, and
        /// a full tie returns true, so GetColorToUse then picks its first candidate.
        /// </summary>
        private static bool IsBrighter(Color color, Color colorToCompare)
        {
            int colorTest = CalculateColorTest1Value(color);
            int compareTest = CalculateColorTest1Value(colorToCompare);

            if (colorTest < compareTest)
            {
                return true;
            }
            else if (colorTest > compareTest)
            {
                return false;
            }

            colorTest = CalculateColorTest2Value(color);
            compareTest = CalculateColorTest2Value(colorToCompare);

            if (colorTest < compareTest)
            {
                return true;
            }
            else if (colorTest > compareTest)
            {
                return false;
            }

            if (color.G < colorToCompare.G)
            {
                return true;
            }
            else if (color.G > colorToCompare.G)
            {
                return false;
            }

            return true;
        }
    }

    internal struct MergedBorderKey : IEquatable<MergedBorderKey>
    {
        #region Fields

        internal RichTextBorder _border1;
        internal RichTextBorder _border2;
        internal bool _isBottomOrRightEdge;

        #endregion // Fields

        internal MergedBorderKey(RichTextBorder border1, RichTextBorder border2, bool isBottomOrRightEdge)
        {
            _border1 = border1;
            _border2 = border2;

            _isBottomOrRightEdge = isBottomOrRightEdge;
        }

        /// <summary>
        /// Only the types are hashed; equality compares full property values, so equal keys always
        /// share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode =
                _border1.BorderType.GetHashCode() ^
                (_border2.BorderType.GetHashCode() << 1) ^
                (_isBottomOrRightEdge.GetHashCode() << 2);

            return hashCode;
        }

        public override bool Equals(object obj)
        {
            return (obj is MergedBorderKey) && (this == (MergedBorderKey)obj);
        }

        public static bool operator ==(MergedBorderKey key1, MergedBorderKey key2)
        {
            if (key1._isBottomOrRightEdge != key2._isBottomOrRightEdge)
            {
                return false;
            }

            if (RichTextObjectBase.StorageProps.Info.AreObjectsEqual(key1._border1, key2._border1) == false)
            {
                return false;
            }

            if (RichTextObjectBase.StorageProps.Info.AreObjectsEqual(key1._border2, key2._border2) == false)
            {
                return false;
            }

            return true;
        }

        public static bool operator !=(MergedBorderKey key1, MergedBorderKey key2)
        {
            return !(key1 == key2);
        }

        #region IEquatable<MergedBorderKey> Members

        public bool Equals(MergedBorderKey other)
        {
            return this == other;
        }

        #endregion // IEquatable<MergedBorderKey> Members
    }
}

using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a collection of paragraph spacing settings for a <see cref="ParagraphSettings"/> instance.
    /// </summary>
    public sealed class ParagraphSpacingSettings : RichTextSettingsBase
    {
        /// <summary>
        /// Index of Storage Properties for ParagraphSpacingSettings
        /// </summary>
        internal static class StorageProps
        {
            /// <summary>
            /// Storage indices for this class's map entries. Each must stay unique within the map
            /// and match the index that the matching public setter passes to SetField.
            /// </summary>
            internal const int AfterParagraph = 0;

            internal const int BeforeParagraph = 1;

            internal const int LineSpacing = 2;

            /// <summary>
            /// Static class to hold Storage Properties information for ParagraphSpacingSettings
            /// </summary>
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                /// <summary>
                /// Singleton instance of storage props info for <see cref="ParagraphSpacingSettings"/> class.
                /// </summary>
                internal static readonly ParagraphSpacingSettings.StorageProps.Info Instance = new ParagraphSpacingSettings.StorageProps.Info();

                /// <summary>
                /// Returns a new instance of ParagraphSpacingSettings
                /// </summary>
                /// <returns>Typed object</returns>
                internal override RichTextObjectBase CreateNew()
                {
                    return new ParagraphSpacingSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<ParagraphSpacingSettings>(target as ParagraphSpacingSettings);
                }

                /// <summary>
                /// Registers the three nullable spacing fields after the entries added by
                /// base.Initialize, all in the same map.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    StoragePropsInfo.FillMap(
                        new[] 
                        {
                            CreateProp<ParagraphVerticalSpacing?, ParagraphSpacingSettings>(AfterParagraph, "AfterParagraph", i => i._afterParagraph, (i, v) => i.SetField(ref i._afterParagraph, v)),
                            CreateProp<ParagraphVerticalSpacing?, ParagraphSpacingSettings>(BeforeParagraph, "BeforeParagraph", i => i._beforeParagraph, (i, v) => i.SetField(ref i._beforeParagraph, v)),
                            CreateProp<LineSpacing?, ParagraphSpacingSettings>(LineSpacing, "LineSpacing", i => i._lineSpacing, (i, v) => i.SetField(ref i._lineSpacing, v))
                        },
                        map);
                }
            }
        }

        /// <summary>
        /// Every instance returns the one static Info singleton, so the property map belongs to the
        /// type, not to each object.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return ParagraphSpacingSettings.StorageProps.Info.Instance;
            }
        }

        /// <summary>
        /// Spacing after paragraph.
        /// </summary>
        public ParagraphVerticalSpacing? AfterParagraph
        {
            get
            {
                return _afterParagraph;
            }
            set
            {
                // Passing the storage index ties the change to the AfterParagraph map entry.
                // BeforeParagraph and LineSpacing follow the same pattern.
                SetField(ref _afterParagraph, value, StorageProps.AfterParagraph);
            }
        }

        /// <summary>
        /// Spacing before paragraph.
        /// </summary>
        public ParagraphVerticalSpacing? BeforeParagraph
        {
            get
            {
                return _beforeParagraph;
            }
            set
            {
                SetField(ref _beforeParagraph, value, StorageProps.BeforeParagraph);
            }
        }

        /// <summary>
        /// Spacing between lines.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If the available height is less than the image height, and <see cref="LineSpacing"/> specifies
        /// <see cref="ExtentRule.Exact"/> then the line is displayed in a clipped form.
        /// </para>
        /// </remarks>
        public LineSpacing? LineSpacing
        {
            get
            {
                return _lineSpacing;
            }
            set
            {
                SetField(ref _lineSpacing, value, StorageProps.LineSpacing);
            }
        }

        /// <summary>
        /// A null field here is not the same as ParagraphVerticalSpacing.Auto. Null holds no struct
        /// at all, while Auto is a struct whose own fields are null.
        /// </summary>
        private ParagraphVerticalSpacing? _afterParagraph;
        private ParagraphVerticalSpacing? _beforeParagraph;
        private LineSpacing? _lineSpacing;
    }
}

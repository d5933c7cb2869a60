using System;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a description of a client widget.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridAnimationPhaseSettingsDescription : Description
    {
        #region Private Members

        /// <summary>
        /// All timings are in whole milliseconds and start at zero; negative values are stored
        /// unchanged since there are no checks here.
        /// </summary>
        private int _durationMilliseconds;
        private int _holdInitialMilliseconds;
        private int _perItemDelayMilliseconds;
        private int _subItemDurationMilliseconds;
        private int _desiredSubItemDurationMilliseconds;
        private bool _shouldItemsFinishSimultaneously;
        private string _easingFunctionType;
        
        #endregion //Private Members

        #region Type

        /// <summary>
        /// Returns the type of object described by this instance.
        /// </summary>
        public virtual string Type
        {
            // Must match the key used for the factory and the metadata in its Register.
            get { return "GridAnimationPhaseSettings"; }
        }

        #endregion //Type

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public GridAnimationPhaseSettingsDescription() : base()
        {
        }

        #endregion //Constructor

        #region GridAnimationPhaseSettingsDescription Properties
    
            #region DurationMilliseconds
    
        /// <summary>
        /// Gets the duration that the animation will run after the specified hold time. This value takes effect only when the PerItemMilliseconds and SubItemDuration are equal to 0. 
        /// </summary>
        [ClientName("durationMilliseconds")]
        public int DurationMilliseconds
        {
            get 
            {
                return _durationMilliseconds;
            }
            set
            {
                // Per the doc comment, this duration applies only when the per-item delay and the
                // sub-item duration are both zero; nothing here enforces that.
                _durationMilliseconds = value;
                MarkDirty("DurationMilliseconds");
            }
        }

            #endregion //DurationMilliseconds
    
            #region HoldInitialMilliseconds
    
        /// <summary>
        /// Gets a hold time in milliseconds that should pass before the animation starts.
        /// </summary>
        [ClientName("holdInitialMilliseconds")]
        public int HoldInitialMilliseconds
        {
            get 
            {
                return _holdInitialMilliseconds;
            }
            set
            {
                // A hold of 0 means no wait before the animation starts.
                _holdInitialMilliseconds = value;
                MarkDirty("HoldInitialMilliseconds");
            }
        }

            #endregion //HoldInitialMilliseconds
    
            #region PerItemDelayMilliseconds
    
        /// <summary>
        /// Gets the delay in milliseconds after the previous item has begun animating.
        /// </summary>
        [ClientName("perItemDelayMilliseconds")]
        public int PerItemDelayMilliseconds
        {
            get 
            {
                return _perItemDelayMilliseconds;
            }
            set
            {
                // Per the doc comment, items start staggered by this delay; for example, a 50 ms
                // delay on 10 items starts the last item 450 ms after the first.
                _perItemDelayMilliseconds = value;
                MarkDirty("PerItemDelayMilliseconds");
            }
        }

            #endregion //PerItemDelayMilliseconds
    
            #region SubItemDurationMilliseconds
    
        /// <summary>
        /// Gets the duration in milliseconds that each item should be animated.
        /// </summary>
        [ClientName("subItemDurationMilliseconds")]
        public int SubItemDurationMilliseconds
        {
            get 
            {
                return _subItemDurationMilliseconds;
            }
            set
            {
                // Per the doc comment, this is how long each item animates.
                _subItemDurationMilliseconds = value;
                MarkDirty("SubItemDurationMilliseconds");
            }
        }

            #endregion //SubItemDurationMilliseconds
    
            #region DesiredSubItemDurationMilliseconds
    
        /// <summary>
        /// Gets the duration that an item should ideally be animated if <see cref="ShouldItemsFinishSimultaneously"/> is specified as true.
        /// </summary>
        [ClientName("desiredSubItemDurationMilliseconds")]
        public int DesiredSubItemDurationMilliseconds
        {
            get 
            {
                return _desiredSubItemDurationMilliseconds;
            }
            set
            {
                // Per the doc comment, this is read only when ShouldItemsFinishSimultaneously is
                // true; setting it alone does not change the other durations.
                _desiredSubItemDurationMilliseconds = value;
                MarkDirty("DesiredSubItemDurationMilliseconds");
            }
        }

            #endregion //DesiredSubItemDurationMilliseconds
    
            #region ShouldItemsFinishSimultaneously
    
        /// <summary>
        /// Gets whether all the items should finish animating at the same time. This uses the <see cref="DesiredSubItemDurationMilliseconds"/> as the desired time it should take for a single item to animate and may change the duration properties of the animations.
        /// </summary>
        [ClientName("shouldItemsFinishSimultaneously")]
        public bool ShouldItemsFinishSimultaneously
        {
            get 
            {
                return _shouldItemsFinishSimultaneously;
            }
            set
            {
                // Per the doc comment, setting this to true may change the duration properties
                // when the animation runs; the stored values here are left as set.
                _shouldItemsFinishSimultaneously = value;
                MarkDirty("ShouldItemsFinishSimultaneously");
            }
        }

            #endregion //ShouldItemsFinishSimultaneously
    
            #region EasingFunctionType
    
        /// <summary>
        /// Gets the easing function that will be applied over the course of the animation
        /// </summary>
        [ClientName("easingFunctionType")]
        public string EasingFunctionType
        {
            get 
            {
                return _easingFunctionType;
            }
            set
            {
                // The metadata ties this string to the GridEasingFunctionType exported type.
                _easingFunctionType = value;
                MarkDirty("EasingFunctionType");
            }
        }

            #endregion //EasingFunctionType

		#endregion //GridAnimationPhaseSettingsDescription Properties
    }
}

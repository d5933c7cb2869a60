using System;
using System.Windows;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Provides the theme-based data templates for the <see cref="XamGantt"/> 
    /// <see cref="ProjectTask.ModeProperty"/>.
    /// </summary>
    /// <seealso cref="ProjectTask.Mode"/>
    /// <seealso cref="XamGantt.ProjectTaskModeResourceProvider"/>
    /// <seealso cref="ProjectTaskModeResource"/>
    public class ProjectTaskModeResourceProvider : Infragistics.Controls.Primitives.ResourceProviderWithOverrides<ProjectTaskModeResource>
    {
        #region Member Variables

        /// <summary>
        /// Loaded once on first resource request and then reused as the default set.
        /// </summary>
        private ResourceDictionary  _resources;

        private const String ResourceSetUri = "Themes/ResourceSets/ProjectTaskModeResourceSet.xaml";
        #endregion //Member Variables


        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectTaskModeResourceProvider"/> class.
        /// </summary>
        public ProjectTaskModeResourceProvider()
        {
        }

        /// <summary>
        /// Retrieves a resource based on the specified id.
        /// </summary>
        protected override Object GetResource(ProjectTaskModeResource id)
        {
            // Need to make sure our resources are loaded
            this.VerifyResources();
            
            // Call the base implementation
            return base.GetResource(id);
        }

        /// <summary>
        /// Returns a boolean indicating whether the given resource is valid for the resource id.
        /// </summary>
        protected override Boolean IsResourceValid(ProjectTaskModeResource id, Object resource)
        {
            // All resources expected to be a data template.
            return (resource is DataTemplate);
        }

        private static ResourceDictionary LoadResourceSet(String resourceSetName)
        {
            // The dictionary is taken from the assembly that holds GanttContextMenuProvider,
            // whatever the resourceSetName argument says.
            Uri uri = CoreUtilities.BuildEmbeddedResourceUri(typeof(GanttContextMenuProvider).Assembly, ProjectTaskModeResourceProvider.ResourceSetUri);
            var rd = new ResourceDictionary();
            rd.Source = uri;
            return rd;
        }

        /// <summary>
        /// Must run before base.GetResource so the default resources exist when overrides are not
        /// found.
        /// </summary>
        private void VerifyResources()
        {
            if (this._resources == null)
            {
                this._resources = ProjectTaskModeResourceProvider.LoadResourceSet("Templates");
                this.DefaultResources = this._resources;
            }
        }
    }
}

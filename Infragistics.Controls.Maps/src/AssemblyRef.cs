using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Resources;

using Infragistics;

[assembly: CLSCompliant(true)]

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

#region AssemblyInfo

[assembly: AssemblyTitle(Utilities.DecorationForCLR +"  for WPF")]
[assembly: AssemblyDescription(AssemblyRef.AssemblyDescriptionBase  )]
[assembly: AssemblyProduct(AssemblyRef.AssemblyProduct)]
[assembly: TargetFramework(".NETFramework,Version=v4.0,Profile=Client", FrameworkDisplayName = ".NET Framework 4 Client Profile")]

#endregion //AssemblyInfo


#region Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.

[assembly: ComVisible(false)]

#endregion //ComVisible

#region Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Revision
//      Build Number
//

[assembly: AssemblyVersion("20.2.20202.16")]
[assembly: AssemblyFileVersion("20.2.20202.16")]

// The following attribute is a text representation of the AssemblyVersion attribute value.
// This is added manually to give the flexibility to add additional
// details like "Beta" or "Service Pack" to the version for stamping on the final product.
[assembly: Infragistics.AssemblyFileVersion(Utilities.FileVersion)]

#endregion //Version information for an assembly

#region SecurityPermission to require execution permission from callers
//
// In order to execute this assembly the caller must be granted execution permission. By default, the common language runtime 
// automatically grants assemblies loaded from the local intranet, including those on a local area network, permission 
// to execute. Callers from other locations, such as those loaded from the Internet, must be explicitly granted permission to 
// execute unmanaged code.
//


#if ( NET || ! DEMAND )

[assembly: SecurityPermissionAttribute( SecurityAction.RequestMinimum, UnmanagedCode = true )]
[assembly: SecurityPermissionAttribute( SecurityAction.RequestOptional, Execution = true )]
[assembly: SecurityTransparent]

#else

#region AllowPartiallyTrustedCallersAttribute
[assembly: AllowPartiallyTrustedCallers]
#endregion //AllowPartiallyTrustedCallersAttribute

#region Global FileIOPermission
[assembly: FileIOPermission(SecurityAction.Deny, Unrestricted=true)]
#endregion  // Global FileIOPermission

#endif

#endregion //SecurityPermission

#region AssemblyRef

internal class AssemblyRef
{
    internal const string AssemblyName = "InfragisticsWPF4.Controls.Maps.XamOrgChart.v20.2";
    #region Used by the packaging tool

    internal const string AssemblyProduct						="Infragistics Ultimate";
    internal const string AssemblyDescriptionBase				="OrgChart Component for WPF";

    #endregion
}

#endregion //AssemblyRef

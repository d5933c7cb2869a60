using System;
using Infragistics.Olap;


namespace Infragistics.Controls.Grids.Grouping
{
    /// <summary>
    /// Provides data about a user permission query.
    /// </summary>
    public class QueryUserPermissionEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryUserPermissionEventArgs"/> class.
        /// </summary>
        /// <param name="permissionRequestDetails">The permission request details.</param>
        /// <param name="acceptAction">The <see cref="System.Action&lt;System.Boolean&gt;"/> delegate that should be invoked with parameter true to accept the actions defined in the <paramref name="permissionRequestDetails"/> or with parameter false to reject them.</param>
        /// <param name="message">The message.</param>
        public QueryUserPermissionEventArgs(UserPermissionRequest[] permissionRequestDetails, Action<bool, UserPermissionRequest[]> acceptAction, string message)
        {
            this.PermissionRequestDetails = permissionRequestDetails;
            this.AcceptAction = acceptAction;
            this.Message = message;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="QueryUserPermissionEventArgs"/> has been handled.
        /// </summary>
        /// <value><c>true</c> if handled; otherwise, <c>false</c>.</value>
        public bool Handled { get; set; }

        /// <summary>
        /// Gets the permission request details.
        /// </summary>
        /// <value>The permission request details.</value>
        public UserPermissionRequest[] PermissionRequestDetails { get; private set; }

        /// <summary>
        /// Gets the accept action which should be used by <see cref="XamPivotGrid"/> to resolve the request permission.
        /// </summary>
        /// <value>The accept action.</value>
        public Action<bool, UserPermissionRequest[]> AcceptAction { get; private set; }

        /// <summary>
        /// Gets a message which is shown to the user.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; private set; }
    }

    /// <summary>
    /// Provides information about an user permission request.
    /// </summary>
    public class UserPermissionRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserPermissionRequest"/> class.
        /// </summary>
        /// <param name="actionId">String defining the identifier of the action which requires permission.</param>
        /// <param name="requestDetails">Object containing details for the requested action.</param>
        public UserPermissionRequest(string actionId, object requestDetails)
        {
            this.ActionId = actionId;
            this.ActionDetails = requestDetails;
        }

        /// <summary>
        /// Gets an object containing details for the requested action.
        /// </summary>
        /// <value>The action details.</value>
        public object ActionDetails { get; private set; }

        /// <summary>
        /// String defining the identifier of the action which requires permission.
        /// </summary>
        /// <value>The action id.</value>
        public string ActionId { get; private set; }

    }
}

// Stands in for Outlook's primary interop assembly (Microsoft.Office.Interop.Outlook): the
// automation interfaces that the program calls, declared as IDispatch interfaces with the
// interface identifiers of Outlook's type library. Members carry no DispId, so each call is
// resolved by name (GetIDsOfNames) on the running Outlook. Only the members the program calls
// are declared. Where Outlook is not installed, getting the application object fails and the
// program takes its own error path.

using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0,
        olAppointmentItem = 1,
        olContactItem = 2,
        olTaskItem = 3,
    }

    public enum OlMailRecipientType
    {
        olOriginator = 0,
        olTo = 1,
        olCC = 2,
        olBCC = 3,
    }

    public enum OlImportance
    {
        olImportanceLow = 0,
        olImportanceNormal = 1,
        olImportanceHigh = 2,
    }

    public enum OlBodyFormat
    {
        olFormatUnspecified = 0,
        olFormatPlain = 1,
        olFormatHTML = 2,
        olFormatRichText = 3,
    }

    [ComImport, Guid("00063001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Application
    {
        object CreateItem(OlItemType ItemType);
    }

    /// <summary>Outlook.Application (class id 0006F03A-0000-0000-C000-000000000046).</summary>
    [ComImport, Guid("00063001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Application : _Application
    {
    }

    [ComImport, Guid("00063034-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _MailItem
    {
        string Subject { get; set; }
        string HTMLBody { get; set; }
        OlImportance Importance { get; set; }
        OlBodyFormat BodyFormat { get; set; }
        Recipients Recipients { get; }
        Attachments Attachments { get; }
        void Display([Optional] object Modal);
        void Send();
        void SaveAs(string Path, [Optional] object Type);
    }

    [ComImport, Guid("00063034-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface MailItem : _MailItem
    {
    }

    [ComImport, Guid("0006303B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Recipients
    {
        Recipient Add(string Name);
        bool ResolveAll();
    }

    [ComImport, Guid("00063045-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Recipient
    {
        int Type { get; set; }
    }

    [ComImport, Guid("0006303C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Attachments
    {
        Attachment Add(object Source, [Optional] object Type, [Optional] object Position, [Optional] object DisplayName);
    }

    [ComImport, Guid("00063007-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Attachment
    {
    }
}

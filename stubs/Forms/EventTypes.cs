// Stand-in for the host's form event kinds (not the host itself).
namespace Dynamics.AX.Application
{
    public enum FormControlEventType { Clicked = 0, Modified = 1, Validating = 2, Validated = 3, Lookup = 4, GotFocus = 5, LostFocus = 6, Enter = 7 }
    public enum FormDataSourceEventType { Activated = 0, Created = 1, Deleted = 2, Initialized = 3, Refreshed = 4, QueryExecuted = 5, SelectionChanged = 6, Written = 7, Reread = 8, Deleting = 9, Creating = 10, MarkChanged = 11 }
}

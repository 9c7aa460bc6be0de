/*
 * Enumerates the kinds of report entry; Error is the only member.
 */
namespace ElmeTo.WorkshopDrawings.Assembly.Log
{
    public enum ReportItemType
    {
        Error
    }
}

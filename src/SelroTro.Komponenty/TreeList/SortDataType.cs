/*
 * Sort kinds stored in column Tags: case-insensitive text, or month-first dates.
 */
namespace SelroTro.Komponenty.TreeList
{
    public enum SortDataType
    {
        AlphaNumericCaseInSensitive
        ,DateMonthFirst
    }
}

// Stand-in for Microsoft.Office.Interop.Excel, the automation interface of Microsoft Excel, a host
// program that cannot be had here. The code only names the namespace (`using Excel =
// Microsoft.Office.Interop.Excel;`) and calls none of its members: it writes Excel files through
// its own OLE DB path and reads them through ExcelDataReader, so this holds no more than the
// namespace's root type.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
    }
}

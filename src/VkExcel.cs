using System.Collections.Generic;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Stand-in for the Office-automation reader of Excel files. Microsoft Excel, the host program
    /// it drives, cannot be had here, so opening never succeeds: the callers then take their own
    /// path through Open_Excel_File_From_Dll, which reads the file without Office.
    /// </summary>
    public class VkExcel
    {
        public VkExcel(string file_path)
        {
        }

        /// <summary>Returns "OK" only when Excel opened the file; here it never can.</summary>
        public string OpenFile(string file_path, string password)
        {
            return "Microsoft Excel is not available.";
        }

        public List<string> GetExcelSheets()
        {
            return new List<string>();
        }

        public int GET_EXL_ROW_Count(int sheet_index)
        {
            return 0;
        }

        public int GET_NO_Columns(int sheet_index)
        {
            return 0;
        }

        public void CloseFile()
        {
        }

        public void stopExcel()
        {
        }
    }
}

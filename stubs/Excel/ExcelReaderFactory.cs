// Replaces the old ExcelDataReader 2.x API (namespace Excel: ExcelReaderFactory, IExcelDataReader
// with AsDataSet) that Form1.Open_Excel_File_From_Dll calls. The reading is handed to
// ExcelDataReader 3.x (namespace ExcelDataReader); its DataSet extension package is not served,
// so the DataSet is built here: one table per sheet, named after the sheet, columns Column1..N,
// every row of the sheet as a data row (the caller decides whether row 1 is a header).
using System;
using System.Data;
using System.IO;

namespace Excel
{
    public interface IExcelDataReader : IDisposable
    {
        bool IsClosed { get; }
        void Close();
        DataSet AsDataSet();
        /// <summary>With convertOADateTime false, date cells keep the OLE Automation number Excel
        /// stores; with true they come as DateTime.</summary>
        DataSet AsDataSet(bool convertOADateTime);
    }

    public static class ExcelReaderFactory
    {
        public static IExcelDataReader CreateBinaryReader(Stream fileStream)
        {
            return new Reader(ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(fileStream));
        }

        public static IExcelDataReader CreateOpenXmlReader(Stream fileStream)
        {
            return new Reader(ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(fileStream));
        }

        private sealed class Reader : IExcelDataReader
        {
            private readonly ExcelDataReader.IExcelDataReader inner;

            public Reader(ExcelDataReader.IExcelDataReader inner) { this.inner = inner; }

            public bool IsClosed { get { return inner.IsClosed; } }

            public void Close() { inner.Close(); }

            public void Dispose() { inner.Dispose(); }

            public DataSet AsDataSet() { return AsDataSet(false); }

            public DataSet AsDataSet(bool convertOADateTime)
            {
                DataSet result = new DataSet();
                inner.Reset();
                do
                {
                    DataTable table = new DataTable(inner.Name);
                    while (inner.Read())
                    {
                        while (table.Columns.Count < inner.FieldCount)
                        {
                            table.Columns.Add(null, typeof(object));
                        }
                        object[] values = new object[table.Columns.Count];
                        for (int i = 0; i < inner.FieldCount; i++)
                        {
                            object value = inner.GetValue(i);
                            if (value is DateTime && !convertOADateTime)
                            {
                                value = ((DateTime)value).ToOADate();
                            }
                            values[i] = value ?? DBNull.Value;
                        }
                        table.Rows.Add(values);
                    }
                    result.Tables.Add(table);
                }
                while (inner.NextResult());
                return result;
            }
        }
    }
}

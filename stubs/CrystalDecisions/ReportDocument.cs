// Stand-in for Crystal Reports' CrystalDecisions.CrystalReports.Engine.ReportDocument: keeps the report file name and the bound rows.
using System.Data;
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        /// <summary>Full path of the loaded report file.</summary>
        public string FileName { get; private set; }

        /// <summary>The rows bound with SetDataSource.</summary>
        public DataTable Data { get; private set; }

        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Rapor dosyası bulunamadı: " + filename, filename);
            FileName = Path.GetFullPath(filename);
        }

        public void SetDataSource(DataTable dataTable)
        {
            Data = dataTable;
        }
    }
}

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace BRAVITIX
{
    /// <summary>
    /// Common part of the hand-written TableAdapters of the typed DataSets (Ds_*.cs). Each adapter
    /// runs one parameterised SELECT on the Baglanti connection string and fills the given table.
    /// </summary>
    public class Ds_TableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; } = true;

        protected int TableAdapterFill(DataTable dt, string sql, params SqlParameter[] parametreler)
        {
            if (ClearBeforeFill) dt.Clear();
            using (SqlConnection baglanti = new SqlConnection(Properties.Settings.Default.Baglanti))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, baglanti))
            {
                da.SelectCommand.Parameters.AddRange(parametreler);
                // Fill opens and closes the connection itself.
                return da.Fill(dt);
            }
        }

        /// <summary>Adds columns of one type to a typed table, in the given order.</summary>
        internal static void Kolonlar(DataTable dt, Type tip, params string[] adlar)
        {
            foreach (string ad in adlar) dt.Columns.Add(ad, tip);
        }
    }
}

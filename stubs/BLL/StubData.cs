// Stand-in support for the two data web services (their server is not part of this project):
// where each keeps its DataSet, and how a table of changes sent by the client is applied.
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;

namespace BLL
{
    internal static class StubData
    {
        /// <summary>
        /// The file under appSetting DataPath (relative to the program's folder) that keeps a DataSet.
        /// </summary>
        public static string FileOf(string name)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataPath"] ?? "data");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        public static T Load<T>(string name) where T : DataSet, new()
        {
            var ds = new T();
            string file = FileOf(name);
            if (File.Exists(file)) ds.ReadXml(file);
            // What a service has stored is handed out unchanged; Mono's ReadXml leaves the rows Added.
            ds.AcceptChanges();
            return ds;
        }

        public static void Save(DataSet ds, string name)
        {
            ds.AcceptChanges();
            ds.WriteXml(FileOf(name));
        }

        /// <summary>
        /// Applies the changes to the stored table and writes the DataSet: "OK", or the error with
        /// nothing applied.
        /// </summary>
        public static string Commit(DataTable changes, DataTable store, bool newKey, string name)
        {
            try
            {
                Apply(changes, store, store.PrimaryKey[0].ColumnName, newKey);
                Save(store.DataSet, name);
                return "OK";
            }
            catch (Exception ex)
            {
                store.DataSet.RejectChanges();
                return ex.Message;
            }
        }

        /// <summary>
        /// Applies added, modified and deleted rows to the stored table, matched on the key column.
        /// Added rows get the next free key when newKey is set.
        /// </summary>
        private static void Apply(DataTable changes, DataTable store, string key, bool newKey)
        {
            if (changes == null) return;
            foreach (DataRow row in changes.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    var added = store.NewRow();
                    added.ItemArray = row.ItemArray;
                    if (newKey)
                        added[key] = store.Rows.Count == 0 ? 1 : store.AsEnumerable().Max(r => r.Field<int>(key)) + 1;
                    store.Rows.Add(added);
                    continue;
                }
                var stored = store.Rows.Find(row[key, DataRowVersion.Original]);
                if (stored == null) throw new InvalidOperationException("记录不存在：" + row[key, DataRowVersion.Original]);
                if (row.RowState == DataRowState.Deleted) stored.Delete();
                else if (row.RowState == DataRowState.Modified) stored.ItemArray = row.ItemArray;
            }
        }

        public static T CopyOf<T>(T table, System.Collections.Generic.IEnumerable<DataRow> rows) where T : DataTable
        {
            var copy = (T)table.Clone();
            foreach (var row in rows) copy.ImportRow(row);
            return copy;
        }
    }
}

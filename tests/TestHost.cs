/*
 * Helpers that start the example host on the test data and read its controls back as plain strings
 * and flags; the assembly attribute makes xUnit run the tests one at a time.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorvevia.TD.Client.Ota.Data;
using Dorvevia.TD.Client.UI.Components.EntityTree;
using QCClient.UI.PC.RunsView.Views;
using RunsViewExample;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QCClient.UI.PC.RunsView.Tests
{
    /// <summary>Starts the example host on the test data and reads its screen.</summary>
    internal static class TestHost
    {
        public const string DataFile = "data.tsv";

        /// <summary>
        /// With no text the shared data file is used; otherwise the text is written to a new
        /// temporary file that the host starts from.
        /// </summary>
        public static Form Start(string data = null)
        {
            if (data == null)
                return Host.Start(DataFile);
            string path = Path.GetTempFileName();
            File.WriteAllText(path, data);
            return Host.Start(path);
        }

        public static string Data(string from, string to) => File.ReadAllText(DataFile).Replace(from, to);

        public static BaseRunsViewControl Runs(Form window) => window.Controls[0].Controls.OfType<BaseRunsViewControl>().Single();

        public static EntityTree EventLogGrid(Control eventLog) => (EntityTree)eventLog.Controls[0].Controls[0];

        public static EventLogViewControl EventLog(BaseRunsViewControl runs) =>
            runs.Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<EventLogViewControl>().Single();

        /// <summary>
        /// Selects every row whose first cell equals one of the ids and makes the first match
        /// current; with no ids or no match the selection is cleared and no cell is current.
        /// </summary>
        public static void Select(EntityTree tree, params string[] runIds)
        {
            DataGridViewRow[] rows = tree.Rows.Cast<DataGridViewRow>().Where(r => runIds.Contains(r.Cells[0].Value)).ToArray();
            tree.ClearSelection();
            tree.CurrentCell = rows.Length > 0 ? rows[0].Cells[0] : null;
            foreach (DataGridViewRow row in rows)
                row.Selected = true;
        }

        /// <summary>
        /// Cell values are cast to string, so a non-string value throws InvalidCastException.
        /// </summary>
        public static string[] Column(DataGridView grid, string field) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[field].Value).ToArray();

        /// <summary>
        /// Visible column names in collection order, not display order.
        /// </summary>
        public static string[] Columns(DataGridView grid) =>
            grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray();

        /// <summary>
        /// Maps each item's text to its enabled state; two items with the same text would make
        /// ToDictionary throw ArgumentException.
        /// </summary>
        public static Dictionary<string, bool> Tools(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().ToDictionary(i => i.Text, i => i.Enabled);
    }
}

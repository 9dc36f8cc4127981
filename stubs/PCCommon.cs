// Stand-in for the performance-testing extension's shared library: the event log service (a grid of the
// connection's event log entities, filtered by its system and user list configurations, without its
// hidden columns), the event log's column and project filter helpers, and the toolbar image names.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.Ota.Data;
using Dorvevia.TD.Client.Ota.Entities.Api;
using Dorvevia.TD.Client.UI.Components.Api.EntityTree;
using Dorvevia.TD.Client.UI.Components.EntityTree;
using OTAClient.Framework.Helpers;

namespace IXVEVO.PC.QC.Common.Services
{
    public interface IEventLogService
    {
        IList<FieldColumnInfo> InitialDisplayedColumns { get; set; }
        IList<FieldColumnInfo> CurrentDisplayedColumns { get; }
        IListConfiguration SystemListConfiguration { get; set; }
        IListConfiguration UserListConfiguration { get; }
        IList<string> HiddenColumns { get; set; }
        Control Control { get; }
        void Refresh(IList<FieldColumnInfo> columns);
    }

    public class EventLogService : IEventLogService
    {
        private readonly IFactory<IEventLog> _factory;
        private readonly EntityTree _grid = new EntityTree { ReadOnly = true };

        public EventLogService(Connection connection)
        {
            _factory = connection.GetFactory<IEventLog>();
            SystemListConfiguration = _factory.NewListConfiguration();
            UserListConfiguration = _factory.NewListConfiguration();
        }

        public IList<FieldColumnInfo> InitialDisplayedColumns { get; set; }
        public IListConfiguration SystemListConfiguration { get; set; }
        public IListConfiguration UserListConfiguration { get; }
        public IList<string> HiddenColumns { get; set; } = new List<string>();
        public Control Control => _grid;

        /// <summary>The columns that the grid shows now, in their displayed order.</summary>
        public IList<FieldColumnInfo> CurrentDisplayedColumns
        {
            get
            {
                if (_grid.Columns.Count == 0)
                    return InitialDisplayedColumns;
                return _grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex)
                    .Select(c => (FieldColumnInfo)c.Tag).ToList();
            }
        }

        public void Refresh(IList<FieldColumnInfo> columns)
        {
            IList<IBaseEntity> events = FilterHelper.Apply(_factory.NewList(SystemListConfiguration), UserListConfiguration);
            _grid.Load((columns ?? InitialDisplayedColumns).Where(c => !HiddenColumns.Contains(c.Field.Name)), events, new EntityTreeContextProvider());
        }
    }

    public static class EventLogControl
    {
        /// <summary>The event log's default columns: its fields, in their order.</summary>
        public static IList<FieldColumnInfo> GetVisibleFields(Connection connection)
        {
            return connection.GetFactory<IEventLog>().Metadata.Fields.Values.Select(field => new FieldColumnInfo(field, 100)).ToList();
        }

        public static void SetEventLogProjectFilter(IListConfiguration configuration, string projectUniqueId)
        {
            SetEventLogProjectFilter(configuration, projectUniqueId, null);
        }

        /// <summary>Events of either project; a project with no unique id adds no condition.</summary>
        public static void SetEventLogProjectFilter(IListConfiguration configuration, string projectUniqueId, string labProjectUniqueId)
        {
            IEnumerable<string> projects = new[] { projectUniqueId, labProjectUniqueId }.Where(uid => !string.IsNullOrEmpty(uid));
            configuration.Filter["EL_PROJECT_UID"] = string.Join(" Or ", projects.Select(uid => "\"" + uid + "\""));
        }
    }
}

namespace IXVEVO.PC.QC.Common.Images
{
    public static class ImagesHelper
    {
        private const string REGULAR = "_REGULAR";

        /// <summary>The name of the small image that toolbars show for a regular image.</summary>
        public static string GetToolbarImageName(string imageName)
        {
            return imageName.EndsWith(REGULAR) ? imageName.Substring(0, imageName.Length - REGULAR.Length) + "_SMALL" : imageName;
        }
    }
}

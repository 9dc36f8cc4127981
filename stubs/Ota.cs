// Stand-in for the QC client's OTA data API and its server: an in-memory connection loaded from a
// tab-separated data file. A "[Type]" line opens a table, the next line names its fields (the type's
// metadata), then one row an entity; an empty cell is null. The "[Connection]" table holds the current
// project's and the lab management project's unique ids and the user's granted action permissions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.Ota.Entities.Api;
using Dorvevia.TD.Client.Ota.PC.Api;
using IXVEVO.ALM.QC.OTA.Entities.Api;
using OTAClient.Framework.Helpers;

namespace Dorvevia.TD.Client.Ota.Api
{
    public interface IBaseEntity
    {
        IDictionary<string, FieldValue> Values { get; }
        object this[string fieldName] { get; }
    }

    public class FieldValue
    {
        public FieldValue(object value) { Value = value; }
        public object Value { get; }
    }

    public interface IFieldMetadata
    {
        string Name { get; }
    }

    public class EntityMetadata
    {
        public EntityMetadata(string entityName) { EntityName = entityName; }
        public string EntityName { get; }
        public IDictionary<string, IFieldMetadata> Fields { get; } = new Dictionary<string, IFieldMetadata>();
    }

    public interface IFactory
    {
        EntityMetadata Metadata { get; }
        IListConfiguration NewListConfiguration();
        IList<IBaseEntity> NewList(IListConfiguration listConfiguration);
    }

    public interface IFactory<T> : IFactory where T : IBaseEntity { }

    public enum SortDirection { Ascending, Descending }

    public class FieldSortList : List<KeyValuePair<string, SortDirection>>
    {
        public void AddNewFieldSort(string fieldName, SortDirection direction)
        {
            Add(new KeyValuePair<string, SortDirection>(fieldName, direction));
        }
    }

    public interface IListConfiguration
    {
        IDictionary<string, string> Filter { get; }
        FieldSortList Sort { get; }
        void CopyFrom(IListConfiguration other);
    }

    public class Project
    {
        public Project(string uniqueId) { UniqueId = uniqueId; }
        public string UniqueId { get; }
    }

    public class PermissionManager
    {
        private readonly ICollection<string> _granted;
        public PermissionManager(IEnumerable<string> granted) { _granted = new HashSet<string>(granted); }
        public bool Check<TPermission>(string name) { return _granted.Contains(name); }
    }
}

namespace Dorvevia.TD.Client.Ota.Api.Permissions
{
    public interface IActionPermission { }
}

namespace Dorvevia.TD.Client.Ota.PC.Api
{
    public interface ILabRun : IBaseEntity
    {
        int RunID { get; }
        string ProjectPUID { get; }
    }

    public interface ILabHost : IBaseEntity
    {
        string Name { get; }
    }

    public interface IPCServer : IBaseEntity
    {
        string Name { get; }
    }
}

namespace Dorvevia.TD.Client.Ota.Entities.Api
{
    public interface IRun : IBaseEntity
    {
        int Id { get; }
    }

    public interface IEventLog : IBaseEntity { }
}

namespace IXVEVO.ALM.QC.OTA.Entities.Api
{
    public interface IProcedureRun : IBaseEntity
    {
        int ReservationId { get; }
    }

    public interface IReservation : IBaseEntity
    {
        int Id { get; }
        string ProjectUniqueId { get; }
    }
}

namespace Dorvevia.TD.Client.Ota.PC.Core
{
    public static class RunConstants
    {
        public static class State
        {
            public const string INITIALIZING = "Initializing";
            public const string RUNNING = "Running";
            public const string STOPPING = "Stopping";
            public const string COLLATING_RESULTS = "Collating Results";
            public const string ANALYZING_RESULTS = "Creating Analysis Data";
            public const string PENDING_CREATING_ANALYSIS_DATA = "Pending Creating Analysis Data";
        }
    }
}

namespace PCProjectOtaNetExtension
{
    public static class ReservationTypeStrings
    {
        public const string LoadTest = "Load Test";
    }
}

namespace OTAClient.Framework.Helpers
{
    using System.Globalization;
    using System.Text.RegularExpressions;

    /// <summary>The client's filter language, as far as the plug-in writes it, and its sort order.</summary>
    public static class FilterHelper
    {
        public static bool Matches(object value, string expression)
        {
            if (string.IsNullOrEmpty(expression))
                return true;
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            foreach (string alternative in Regex.Split(expression, @"\s+Or\s+"))
            {
                string term = alternative.Trim();
                if (term.Length >= 2 && term.StartsWith("\"") && term.EndsWith("\""))
                {
                    string pattern = "^" + Regex.Escape(term.Substring(1, term.Length - 2)).Replace(@"\*", ".*") + "$";
                    if (Regex.IsMatch(text, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline))
                        return true;
                }
                else if (string.Equals(text, term, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        public static int Compare(object x, object y)
        {
            string left = Convert.ToString(x, CultureInfo.InvariantCulture), right = Convert.ToString(y, CultureInfo.InvariantCulture);
            if (double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out double a) &&
                double.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out double b))
                return a.CompareTo(b);
            return string.Compare(left, right, StringComparison.OrdinalIgnoreCase);
        }

        public static IList<IBaseEntity> Apply(IEnumerable<IBaseEntity> entities, IListConfiguration configuration)
        {
            IEnumerable<IBaseEntity> result = entities.Where(e => configuration.Filter.All(f => Matches(e[f.Key], f.Value)));
            IComparer<object> comparer = Comparer<object>.Create(Compare);
            IOrderedEnumerable<IBaseEntity> ordered = null;
            foreach (KeyValuePair<string, SortDirection> sort in configuration.Sort)
            {
                Func<IBaseEntity, object> key = e => e[sort.Key];
                bool descending = sort.Value == SortDirection.Descending;
                if (ordered == null)
                    ordered = descending ? result.OrderByDescending(key, comparer) : result.OrderBy(key, comparer);
                else
                    ordered = descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer);
            }
            return (ordered ?? result).ToList();
        }
    }
}

namespace Dorvevia.TD.Client.Ota.Data
{
    public class EntitySet : List<IBaseEntity>
    {
        public EntitySet(IEnumerable<IBaseEntity> entities) : base(entities) { }
    }

    public class BaseEntity : IBaseEntity
    {
        public IDictionary<string, FieldValue> Values { get; } = new Dictionary<string, FieldValue>();
        public object this[string fieldName] => Values.TryGetValue(fieldName, out FieldValue value) ? value.Value : null;
        protected string Text(string fieldName) { return (string)this[fieldName]; }
        protected int Number(string fieldName) { return Convert.ToInt32(this[fieldName]); }
    }

    public class LabRun : BaseEntity, ILabRun
    {
        public int RunID => Number("LRN_RUN_ID");
        public string ProjectPUID => Text("LRN_PROJECT_PUID");
    }

    public class Run : BaseEntity, IRun
    {
        public int Id => Number("RN_RUN_ID");
    }

    public class ProcedureRun : BaseEntity, IProcedureRun
    {
        public int ReservationId => Number("PRR_RESERVATION_ID");
    }

    public class LabHost : BaseEntity, ILabHost
    {
        public string Name => Text("HOST_NAME");
    }

    public class PCServer : BaseEntity, IPCServer
    {
        public string Name => Text("PCS_NAME");
    }

    public class Reservation : BaseEntity, IReservation
    {
        public int Id => Number("RSV_ID");
        public string ProjectUniqueId => Text("RSV_PROJECT_UID");
    }

    public class EventLog : BaseEntity, IEventLog { }

    public class FieldMetadata : IFieldMetadata
    {
        public FieldMetadata(string name) { Name = name; }
        public string Name { get; }
    }

    public class ListConfiguration : IListConfiguration
    {
        public IDictionary<string, string> Filter { get; } = new Dictionary<string, string>();
        public FieldSortList Sort { get; } = new FieldSortList();

        public void CopyFrom(IListConfiguration other)
        {
            Filter.Clear();
            Sort.Clear();
            foreach (KeyValuePair<string, string> filter in other.Filter)
                Filter[filter.Key] = filter.Value;
            Sort.AddRange(other.Sort);
        }
    }

    public class Table
    {
        public Table(string name) { Metadata = new EntityMetadata(name); }
        public EntityMetadata Metadata { get; }
        public List<IBaseEntity> Rows { get; } = new List<IBaseEntity>();
    }

    public class Factory<T> : IFactory<T> where T : IBaseEntity
    {
        private readonly Table _table;
        public Factory(Table table) { _table = table; }
        public EntityMetadata Metadata => _table.Metadata;
        public IListConfiguration NewListConfiguration() { return new ListConfiguration(); }
        public IList<IBaseEntity> NewList(IListConfiguration listConfiguration) { return FilterHelper.Apply(_table.Rows, listConfiguration); }
    }

    /// <summary>The in-memory server connection of one user in one project.</summary>
    public class Connection
    {
        private readonly Dictionary<string, Table> _tables = new Dictionary<string, Table>();

        public Connection(TextReader reader)
        {
            Table table = null;
            string[] fields = null;
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                if (line.Trim().Length == 0)
                    continue;
                if (line.StartsWith("["))
                {
                    table = GetTable(line.Trim('[', ']', ' '));
                    fields = null;
                }
                else if (fields == null)
                {
                    fields = line.Split('\t');
                    foreach (string field in fields)
                        table.Metadata.Fields[field] = new FieldMetadata(field);
                }
                else
                    table.Rows.Add(CreateEntity(table.Metadata.EntityName, fields, line.Split('\t')));
            }
            IBaseEntity settings = GetTable("Connection").Rows.FirstOrDefault() ?? new BaseEntity();
            Project = new Project((string)settings["PROJECT_UID"]);
            LabProject = new Project((string)settings["LAB_PROJECT_UID"]);
            PermissionManager = new PermissionManager(((string)settings["GRANTED"] ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        public static Connection Load(string path)
        {
            using (TextReader reader = File.OpenText(path))
                return new Connection(reader);
        }

        public Project Project { get; }
        public Project LabProject { get; }
        public PermissionManager PermissionManager { get; }

        public IFactory<T> GetFactory<T>() where T : IBaseEntity
        {
            return new Factory<T>(GetTable(typeof(T).Name.Substring(1)));
        }

        private Table GetTable(string name)
        {
            if (!_tables.TryGetValue(name, out Table table))
                _tables[name] = table = new Table(name);
            return table;
        }

        private static IBaseEntity CreateEntity(string typeName, string[] fields, string[] cells)
        {
            Type type = typeof(BaseEntity).Assembly.GetType(typeof(BaseEntity).Namespace + "." + typeName);
            if (type == null || !typeof(BaseEntity).IsAssignableFrom(type))
                type = typeof(BaseEntity);
            BaseEntity entity = (BaseEntity)Activator.CreateInstance(type);
            for (int i = 0; i < fields.Length; i++)
                entity.Values[fields[i]] = new FieldValue(i < cells.Length && cells[i].Length > 0 ? cells[i] : null);
            return entity;
        }
    }
}

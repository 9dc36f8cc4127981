// Stand-in for the QC client's UI components: commands and command lists, panels and extenders, the
// toolbar tools bound to commands, the client's error dialog, and the entity tree, shown here as a plain
// list (a grid of the entities, one column a field, cell text and tooltip from a context provider).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.UI.Components.Api;
using Dorvevia.TD.Client.UI.Components.Api.EntityTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace Dorvevia.TD.Client.UI.Api.Commands
{
    /// <summary>The panel where the client puts a module's menus.</summary>
    public class MenuPanel : Panel { }
}

namespace Dorvevia.TD.Client.UI.Api.ErrorReporting
{
    public static class ErrorReporter
    {
        public static void ShowError(Exception exception, string title)
        {
            MessageBox.Show(exception.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Dorvevia.TD.Client.UI.Api.Resources
{
    public static class ClientStrings
    {
        public const string Delete = "Delete";
    }
}

namespace Dorvevia.TD.Client.UI.Components
{
    public class Command : Component, ISupportInitialize
    {
        private string _text;
        private bool _enabled = true;

        public Command(IContainer container) { container.Add(this); }

        public event EventHandler Changed;

        public string Id { get; set; }
        public string ImageName { get; set; }
        public bool IsFirstInGroup { get; set; }
        public int MenuOrder { get; set; }
        public int ToolbarOrder { get; set; }
        public string WorkflowActionName { get; set; }
        public Keys Shortcut { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class CommandCollection : List<Command>
    {
        public Command this[string id] => Find(command => command.Id == id);
    }

    public class CommandList : Component, ISupportInitialize
    {
        public CommandList(IContainer container) { container.Add(this); }
        public CommandCollection Commands { get; } = new CommandCollection();
        public bool EnableCommandUpdate { get; set; }
        public string Id { get; set; }
        public ImageList ImageList { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Dorvevia.TD.Client.UI.Components.Api
{
    public enum ApplicationImagesListType { Regular, Small }
    public enum TreePresentationMode { Hierarchical, Flat }
}

namespace Dorvevia.TD.Client.UI.Components.Api.EntityTree
{
    public enum CheckBoxMode { None, All }
    public enum TimeToPostChanges { Immediately, AtFocusLeave }

    public class FieldColumnInfo
    {
        public FieldColumnInfo(IFieldMetadata field, int width)
        {
            Field = field;
            Width = width;
        }

        public IFieldMetadata Field { get; }
        public int Width { get; }
    }

    public interface IEntityTreeContextProvider
    {
        bool GetCellText(string fieldName, IBaseEntity entity, out string text);
        string GetCellTooltip(string fieldName, IBaseEntity entity, string cellValue);
    }
}

namespace Dorvevia.TD.Client.UI.Components.Core
{
    public class CustomPanel : Panel
    {
        public Color BorderColor { get; set; }
        public new ButtonBorderStyle BorderStyle { get; set; }
        public int BorderWidth { get; set; }
        public int BottomBorderWidth { get; set; }
        public int LeftBorderWidth { get; set; }
        public int RightBorderWidth { get; set; }
        public int TopBorderWidth { get; set; }
        public Color GradientEndColor { get; set; }
        public Color GradientStartColor { get; set; }
    }

    public class ApplicationImagesExtender : Component, ISupportInitialize
    {
        public ApplicationImagesExtender(IContainer container) { container.Add(this); }
        public void SetImageListType(object component, ApplicationImagesListType type) { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class EditionsSupportExtender : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Dorvevia.TD.Client.UI.Components.ThirdParty.BaseTree
{
    public class TreeColumnSettings
    {
        public Infragistics.Win.Appearance ActiveCellAppearance { get; set; }
        public bool AutoGenerateColumnSets { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleColumnHeader { get; set; }
    }

    public class BaseTree : DataGridView
    {
        public BaseTree()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public TreeColumnSettings ColumnSettings { get; } = new TreeColumnSettings();
        public bool FullRowSelect { get; set; }
        public Override Override { get; set; }
        public ViewStyle ViewStyle { get; set; }
    }
}

namespace Dorvevia.TD.Client.UI.Components.EntityTree
{
    using Dorvevia.TD.Client.UI.Components.ThirdParty.BaseTree;

    public class EntityTreeContextProvider : IEntityTreeContextProvider
    {
        public virtual bool GetCellText(string fieldName, IBaseEntity entity, out string text)
        {
            text = Convert.ToString(entity[fieldName]);
            return true;
        }

        public virtual string GetCellTooltip(string fieldName, IBaseEntity entity, string cellValue)
        {
            return cellValue;
        }
    }

    public class EntityTree : BaseTree, ISupportInitialize
    {
        public EntityTree() { }
        public EntityTree(IContainer container) { container.Add(this); }

        public Type CheckableEntityType { get; set; }
        public CheckBoxMode CheckBoxBehaviour { get; set; }
        public bool EnableLinkableCells { get; set; }
        public IList<string> ExcludeFields { get; set; }
        public bool ForceReadOnly { get; set; }
        public TreePresentationMode PresentationMode { get; set; }
        public TimeToPostChanges TimeToPostChanges { get; set; }

        public IList<IBaseEntity> Selection => SelectedRows.Cast<DataGridViewRow>().Select(row => (IBaseEntity)row.Tag).ToList();
        public new IBaseEntity Focused => (IBaseEntity)(CurrentRow != null && CurrentRow.Selected ? CurrentRow : SelectedRows.Cast<DataGridViewRow>().FirstOrDefault())?.Tag;

        public void Load(IEnumerable<FieldColumnInfo> columns, IEnumerable<IBaseEntity> entities, IEntityTreeContextProvider provider)
        {
            Rows.Clear();
            Columns.Clear();
            foreach (FieldColumnInfo column in columns)
                Columns.Add(new DataGridViewTextBoxColumn { Name = column.Field.Name, HeaderText = column.Field.Name, Width = column.Width, Tag = column });
            foreach (IBaseEntity entity in entities)
            {
                DataGridViewRow row = Rows[Rows.Add()];
                row.Tag = entity;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    string fieldName = cell.OwningColumn.Name;
                    if (!provider.GetCellText(fieldName, entity, out string text))
                        text = Convert.ToString(entity[fieldName]);
                    cell.Value = text;
                    cell.ToolTipText = provider.GetCellTooltip(fieldName, entity, text);
                }
            }
            ClearSelection();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars
{
    public class CommandToolbarsManager : UltraToolbarsManager
    {
        public CommandToolbarsManager(IContainer container) : base(container) { }
    }

    public class CommandButtonTool : ToolBase
    {
        public CommandButtonTool(string key) : base(key) { }
        public Dorvevia.TD.Client.UI.Components.Command Command { get; set; }
        public bool ShowImageAndText { get; set; }
    }

    public class CommandPopupMenuTool : PopupMenuTool
    {
        public CommandPopupMenuTool(string key) : base(key) { }
        public Dorvevia.TD.Client.UI.Components.Command Command { get; set; }
    }
}

// Stand-in for the QC client's view controls. BaseGridLayoutViewControl shows the entity tree with the
// view's columns and entities, its own Delete command and the tools of the view's additional toolbar and
// context menu bound to their commands, and the child views of its context as tabs; on every selection
// change it updates the commands, sets the current entity and, when that changes, updates the child views.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.Ota.Data;
using Dorvevia.TD.Client.UI.Api;
using Dorvevia.TD.Client.UI.Api.Mvc;
using Dorvevia.TD.Client.UI.Api.Resources;
using Dorvevia.TD.Client.UI.Components;
using Dorvevia.TD.Client.UI.Components.Api.EntityTree;
using Dorvevia.TD.Client.UI.Components.Core;
using Dorvevia.TD.Client.UI.Components.EntityTree;
using Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars;
using Dorvevia.TD.Client.UI.Core.Mvc;
using HP.TD.Services.Internal;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace Dorvevia.TD.Client.UI.Core
{
    public class BaseViewControl : UserControl, ISupportInitialize
    {
        protected EditionsSupportExtender m_editionsSupportExtender = new EditionsSupportExtender();
        protected InboxControlStyler m_inboxControlStyler = new InboxControlStyler();

        public BaseView View { get; private set; }
        public IMvcContext MvcContext => View.Context;
        public ServiceManager ServiceManager => MvcContext.ServiceManager;
        public Connection Connection => ServiceManager.Connection;
        public IStateProvider StateProvider { get; set; }

        public void Attach(BaseView view)
        {
            View = view;
            Initialize();
        }

        protected virtual void Initialize() { }
        protected virtual void InitializeStateParameters() { }
        protected virtual void PersistStateParameters(ICollection<string> parametersKeys) { }
        public virtual void UpdateContent() { }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public static class BaseLayoutViewUtilities
    {
        public static T GetContextProvider<T>() where T : IEntityTreeContextProvider, new()
        {
            return new T();
        }
    }

    public abstract class BaseGridLayoutViewControl : BaseViewControl
    {
        private readonly IContainer _baseComponents = new Container();
        private readonly ToolStrip _toolbar = new ToolStrip { Dock = DockStyle.Top };
        private readonly MvcController _controller = new MvcController();
        private readonly List<BaseView> _childViews = new List<BaseView>();
        protected CommandList _baseCommandList;
        protected UltraTabControl _tabControl = new UltraTabControl { Dock = DockStyle.Bottom, Height = 220 };
        protected ImageList _baseImageList = new ImageList();

        protected BaseGridLayoutViewControl()
        {
            _baseCommandList = new CommandList(_baseComponents);
            _baseCommandList.Commands.Add(new Command(_baseComponents) { Id = "Delete", Text = ClientStrings.Delete, WorkflowActionName = "Delete" });
            EntityTree = new EntityTree(_baseComponents) { Dock = DockStyle.Fill, ContextMenuStrip = new ContextMenuStrip() };
            Controls.AddRange(new Control[] { EntityTree, _tabControl, _toolbar });
            AddTool(_toolbar.Items, _baseCommandList.Commands["Delete"]);
        }

        public List<IContainer> Containers { get; } = new List<IContainer>();
        public EntityTree EntityTree { get; }
        public CommandList CommandList => _baseCommandList;
        protected BaseLayoutView BaseLayoutView => (BaseLayoutView)View;

        protected abstract string ContextName { get; }
        public abstract IEnumerable<string> EntityTreeDefaultDisplayedFields { get; }
        public abstract IList<FieldColumnInfo> EntityTreeDefaultColumnInfo { get; }
        protected abstract bool IsReadOnlyTree { get; }
        protected abstract string DetailsLinkField { get; }
        protected virtual CommandToolbarsManager AdditionalToolbarManager => null;
        protected virtual CommandToolbarsManager AdditionalMenuManager => null;
        protected virtual void DoUpdateCommands() { }
        protected virtual IEntityTreeContextProvider GetContextProvider() { return new EntityTreeContextProvider(); }
        protected abstract EntitySet CreateEntitySet();

        protected override void Initialize()
        {
            base.Initialize();
            EntityTree.ReadOnly = IsReadOnlyTree;
            foreach (UltraToolbar toolbar in AdditionalToolbarManager?.Toolbars ?? new List<UltraToolbar>())
                foreach (CommandButtonTool tool in toolbar.NonInheritedTools.OfType<CommandButtonTool>())
                    AddTool(_toolbar.Items, tool.Command);
            foreach (PopupMenuTool menu in (AdditionalMenuManager?.Tools ?? new ToolsCollection()).OfType<PopupMenuTool>())
                foreach (CommandButtonTool tool in menu.Tools.OfType<CommandButtonTool>())
                    AddTool(EntityTree.ContextMenuStrip.Items, tool.Command);
            foreach (BaseView child in BaseViewFactory.CreateViews(GetType().Assembly, new MvcContext(ContextName, ServiceManager), _controller))
            {
                TabPage page = new TabPage(child.DisplayName);
                child.Control.Dock = DockStyle.Fill;
                page.Controls.Add(child.Control);
                _tabControl.TabPages.Add(page);
                _childViews.Add(child);
            }
            EntityTree.Load(EntityTreeDefaultColumnInfo, CreateEntitySet(), GetContextProvider());
            EntityTree.SelectionChanged += (sender, e) => OnSelectionChanged();
            OnSelectionChanged();
        }

        private void OnSelectionChanged()
        {
            DoUpdateCommands();
            IBaseEntity current = EntityTree.Selection.Count > 0 ? EntityTree.Focused : null;
            if (current == _controller.CurrentEntity)
                return;
            _controller.CurrentEntity = current;
            foreach (BaseView child in _childViews)
                child.Control.UpdateContent();
        }

        private static void AddTool(ToolStripItemCollection items, Command command)
        {
            ToolStripItem item = items.Add(command.Text);
            item.Name = command.Id;
            item.Enabled = command.Enabled;
            command.Changed += (sender, e) =>
            {
                item.Text = command.Text;
                item.Enabled = command.Enabled;
            };
        }
    }
}

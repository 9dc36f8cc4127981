// Stand-in for the Infragistics controls that the designer code sets up: plain properties on WinForms
// bases where they are controls. Toolbars and popup menus only keep their tools, so that the client
// stand-in can show them; nothing here draws a toolbar.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    public abstract class KeyedSubObjectBase
    {
        protected KeyedSubObjectBase(string key) { Key = key; }
        public string Key { get; }
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid }

    public class FontData { }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public FontData FontData { get; } = new FontData();
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    public class InboxControlStyleSettings
    {
        public InboxControlStyleSettings(string styleSetName) : this(styleSetName, DefaultableBoolean.Default) { }
        public InboxControlStyleSettings(string styleSetName, DefaultableBoolean useOsThemes) { }
    }

    public class InboxControlStyler : Component, ISupportInitialize
    {
        /// <summary>
        /// This method and the InboxControlStyleSettings constructors ignore their arguments, so no
        /// style set reaches any control. The Infragistics InboxControlStyler, by contrast, applies
        /// the named style set to the standard WinForms controls it is given.
        /// </summary>
        public void SetStyleSettings(Control control, InboxControlStyleSettings settings) { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public class TabPageMargins
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>
    /// This stub derives from the WinForms TabControl, which the Infragistics UltraTabControl does
    /// not, so its tabs, layout and drawing are TabControl's own.
    /// </summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public TabPageMargins TabPageMargins { get; } = new TabPageMargins();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinTree
{
    public enum CellClickAction { Default, SelectNodeOnly }
    public enum ShowExpansionIndicator { Default, Never }
    public enum ViewStyle { Default, OutlookExpress }

    public class Override
    {
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean LabelEdit { get; set; }
        public Appearance NodeAppearance { get; set; }
        public Appearance SelectedNodeAppearance { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    using Infragistics.Shared;

    public enum DockedPosition { Left, Right, Top, Bottom }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, ImageAndText }
    public enum DropDownArrowStyle { Default, None }

    public class SharedProps
    {
        public string Caption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class ToolbarSettings
    {
        public Appearance Appearance { get; set; }
        public Appearance PressedAppearance { get; set; }
    }

    public abstract class ToolBase : KeyedSubObjectBase
    {
        protected ToolBase(string key) : base(key) { }
        public SharedProps SharedProps { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ToolsCollection : List<ToolBase> { }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class UltraToolbar : KeyedSubObjectBase
    {
        public UltraToolbar(string key) : base(key) { }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class MenuSettings
    {
        public Appearance ToolAppearance { get; set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container) { container.Add(this); }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public int ShowFullMenusDelay { get; set; }
        public string StyleSetName { get; set; }
        public bool Visible { get; set; } = true;
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ToolsCollection Tools { get; } = new ToolsCollection();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraToolbarsDockArea : Control
    {
        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
        public string StyleSetName { get; set; }
    }
}

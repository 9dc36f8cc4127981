/*
 * Shows load-test lab runs as a read-only flat entity tree on top of BaseGridLayoutViewControl.
 * InitializeComponent creates the run commands and binds them to tools in two toolbar managers:
 * one docked inside m_runsToolbarPanel and a hidden main-menu manager docked on the control
 * itself. Overriding properties hand both managers, the default columns and the context name to
 * the base class. CreateEntitySet builds the run query from the shared list configuration plus
 * fixed filters. DoUpdateCommands then enables each command from the focused run's state after the
 * base class has updated its own commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Shared;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.Ota.PC.Api;
using Dorvevia.TD.Client.Ota.PC.Core;
using Dorvevia.TD.Client.UI.Components;
using Dorvevia.TD.Client.UI.Components.ThirdParty.BaseTree;
using Dorvevia.TD.Client.UI.Core;
using PCProjectOtaNetExtension;
using Dorvevia.TD.Client.UI.Components.Api;
using Dorvevia.TD.Client.UI.Components.Api.EntityTree;
using Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars;
using Dorvevia.TD.Client.UI.Components.Core;
using Infragistics.Win.UltraWinTree;
using IXVEVO.PC.QC.Common.Services;

namespace QCClient.UI.PC.RunsView.Views
{
    public class BaseRunsViewControl : BaseGridLayoutViewControl
    {
        #region Private Constants

        /// <summary>
        /// Filter value that CreateEntitySet puts on LRN_IS_DELETED, so only runs whose field
        /// equals it are listed.
        /// </summary>
        private const string IS_DELETED_NO = "NO";

        #endregion

        #region Public Static Fields

        /// <summary>
        /// Returned by ContextName to identify this view's context to the base class.
        /// </summary>
        public static string BASE_RUNS_VIEW_CONTEXT = "BaseRunsViewContext";

        #endregion

        #region Data members Generated

        /// <summary>
        /// Every component built with this container in InitializeComponent is released through it
        /// in Dispose; it is also registered in Containers.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Dorvevia.TD.Client.UI.Components.Command m_cmdDelete;
        private Dorvevia.TD.Client.UI.Components.Command m_cmdRefresh;
        private Dorvevia.TD.Client.UI.Components.Command m_cmdSetFilter;
        private Dorvevia.TD.Client.UI.Components.Command m_cmdClearFilter;
        private Dorvevia.TD.Client.UI.Components.Command m_cmdSelectColumns;
        private Dorvevia.TD.Client.UI.Components.Command m_cmdDetails;
        private Dorvevia.TD.Client.UI.Components.Command m_cmdSendByEmail;
        private Dorvevia.TD.Client.UI.Components.Command m_cmdFind;
        protected Dorvevia.TD.Client.UI.Components.Command m_cmdExportAll;
        protected Dorvevia.TD.Client.UI.Components.Command m_cmdExportSelected;
        private Dorvevia.TD.Client.UI.Components.Command m_cmdFilterMenu;
        private Dorvevia.TD.Client.UI.Components.Core.ApplicationImagesExtender m_runsAppImagesExtender;
        private Dorvevia.TD.Client.UI.Components.Core.CustomPanel m_runsToolbarPanel;
        private System.Windows.Forms.Panel m_runsToolbarPanel_Fill_Panel;
        private UltraToolbarsDockArea _m_runsToolbarPanel_Toolbars_Dock_Area_Left;
        private CommandToolbarsManager m_runsToolbarsManager;
        private UltraToolbarsDockArea _m_runsToolbarPanel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _m_runsToolbarPanel_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _m_runsToolbarPanel_Toolbars_Dock_Area_Bottom;
        private CommandList m_runsCommandList;
        private Command m_cmdStopRun;
        private Command m_cmdRunScreen;
        private Command m_cmdDPQueue;
        private CommandToolbarsManager m_commandToolbarsManager_MainMenu;
        private UltraToolbarsDockArea _BaseGridLayoutViewControl_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _BaseGridLayoutViewControl_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _BaseGridLayoutViewControl_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom;
        private Command m_cmdContextMenu;
        private Command m_cmdGoToReservation;
        private Dorvevia.TD.Client.UI.Components.EntityTree.EntityTree _entityTree;

        /// <summary>
        /// The container is released only on an explicit Dispose (disposing true), not from a
        /// finalizer; the base cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout at the start and EndInit and ResumeLayout at the end bracket
        /// every property assignment, so components see their settings only once complete. Text and
        /// layout come from the resource file through ApplyResources. Each command is bound to
        /// several tools (toolbar button, popup item, manager-level tool). Only StopRun, RunScreen,
        /// DPQueue, ContextMenu and GoToReservation are added to m_runsCommandList.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseRunsViewControl));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override ultraTreeOverride1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar RunsToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("RunsToolbar");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool5 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("AbortRun");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool6 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("RunScreen");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool100 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("DPQueue");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool7 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("AbortRun");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool8 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("RunScreen");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool101 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("DPQueue");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandPopupMenuTool commandPopupMenuTool18 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandPopupMenuTool("ContextMenu");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandPopupMenuTool commandPopupMenuTool14 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandPopupMenuTool("ContextMenu");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool1 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("GoToReservation");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool3 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("Stop Run");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool4 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("Show Online");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool9 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("Data Processor Queue");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool2 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("Stop Run");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool10 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("Show Online");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool103 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("GoToReservation");
            Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool commandButtonTool101_1 = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandButtonTool("Data Processor Queue");
            this.m_cmdStopRun = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdRunScreen = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdDPQueue = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdContextMenu = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdGoToReservation = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this._entityTree = new Dorvevia.TD.Client.UI.Components.EntityTree.EntityTree(this.components);
            this.m_cmdDelete = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdRefresh = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdSetFilter = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdSelectColumns = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdDetails = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdSendByEmail = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdClearFilter = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdFind = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdExportAll = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdExportSelected = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_cmdFilterMenu = new Dorvevia.TD.Client.UI.Components.Command(this.components);
            this.m_runsAppImagesExtender = new Dorvevia.TD.Client.UI.Components.Core.ApplicationImagesExtender(this.components);
            this.m_runsCommandList = new Dorvevia.TD.Client.UI.Components.CommandList(this.components);
            this.m_runsToolbarPanel = new Dorvevia.TD.Client.UI.Components.Core.CustomPanel();
            this.m_runsToolbarPanel_Fill_Panel = new System.Windows.Forms.Panel();
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.m_runsToolbarsManager = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandToolbarsManager(this.components);
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.m_commandToolbarsManager_MainMenu = new Dorvevia.TD.Client.UI.Components.ThirdParty.Toolbars.CommandToolbarsManager(this.components);
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this._baseCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_editionsSupportExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_inboxControlStyler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdStopRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdRunScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdDPQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdGoToReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._entityTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdSetFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdSelectColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdSendByEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdClearFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdExportAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdExportSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdFilterMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_runsAppImagesExtender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_runsCommandList)).BeginInit();
            this.m_runsToolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_runsToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_commandToolbarsManager_MainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _baseCommandList
            // 
            this.m_runsAppImagesExtender.SetImageListType(this._baseCommandList, Dorvevia.TD.Client.UI.Components.Api.ApplicationImagesListType.Regular);
            // 
            // _tabControl
            // 
            resources.ApplyResources(this._tabControl, "_tabControl");
            this._tabControl.TabPageMargins.ForceSerialization = true;
            // 
            // _baseImageList
            // 
            this._baseImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_baseImageList.ImageStream")));
            this._baseImageList.Images.SetKeyName(0, "ictb_new_16.png");
            this._baseImageList.Images.SetKeyName(1, "ictb_new_host_16.png");
            this._baseImageList.Images.SetKeyName(2, "ictb_delete_16.png");
            this._baseImageList.Images.SetKeyName(3, "ictb_check_health_16.png");
            this._baseImageList.Images.SetKeyName(4, "ictb_health_web_16.png");
            this._baseImageList.Images.SetKeyName(5, "ictb_reset_16.png");
            this._baseImageList.Images.SetKeyName(6, "ictb_install_16.png");
            this._baseImageList.Images.SetKeyName(7, "ictb_test_16.png");
            this._baseImageList.Images.SetKeyName(8, "ictb_topology_designer_16.png");
            // 
            // m_cmdStopRun
            // 
            this.m_cmdStopRun.Id = "StopLabRun";
            this.m_cmdStopRun.ImageName = IXVEVO.PC.QC.Common.Images.ImagesHelper.GetToolbarImageName("Abort_REGULAR");
            this.m_cmdStopRun.IsFirstInGroup = true;
            this.m_cmdStopRun.MenuOrder = 200;
            resources.ApplyResources(this.m_cmdStopRun, "m_cmdStopRun");
            this.m_cmdStopRun.ToolbarOrder = 200;
            this.m_cmdStopRun.WorkflowActionName = "StopLabRun";
            // 
            // m_cmdRunScreen
            // 
            this.m_cmdRunScreen.Id = "RunScreen";
            this.m_cmdRunScreen.ImageName = IXVEVO.PC.QC.Common.Images.ImagesHelper.GetToolbarImageName("OpenRunScreen_REGULAR");
            this.m_cmdRunScreen.MenuOrder = 201;
            resources.ApplyResources(this.m_cmdRunScreen, "m_cmdRunScreen");
            this.m_cmdRunScreen.ToolbarOrder = 300;
            this.m_cmdRunScreen.WorkflowActionName = "";
            // 
            // m_cmdDPQueue
            // 
            this.m_cmdDPQueue.Id = "DPQueue";
            this.m_cmdDPQueue.ImageName = "ictb^scheduled^task^16_REGULAR";
            this.m_cmdDPQueue.IsFirstInGroup = true;
            this.m_cmdDPQueue.MenuOrder = 500;
            resources.ApplyResources(this.m_cmdDPQueue, "m_cmdDPQueue");
            this.m_cmdDPQueue.ToolbarOrder = 500;
            this.m_cmdDPQueue.WorkflowActionName = "DPQueue";
            // 
            // m_cmdContextMenu
            // 
            this.m_cmdContextMenu.Id = "ContextMenu";
            resources.ApplyResources(this.m_cmdContextMenu, "m_cmdContextMenu");
            this.m_cmdContextMenu.WorkflowActionName = "";
            // 
            // m_cmdGoToReservation
            // 
            this.m_cmdGoToReservation.Id = "CmdGoToReservation";
            this.m_cmdGoToReservation.ImageName = "GoTo_REGULAR";
            this.m_cmdGoToReservation.IsFirstInGroup = true;
            this.m_cmdGoToReservation.MenuOrder = 156;
            resources.ApplyResources(this.m_cmdGoToReservation, "m_cmdGoToReservation");
            this.m_cmdGoToReservation.ToolbarOrder = 156;
            this.m_cmdGoToReservation.WorkflowActionName = "";
            // 
            // _entityTree
            // 
            resources.ApplyResources(this._entityTree, "_entityTree");
            this._entityTree.CheckableEntityType = null;
            this._entityTree.CheckBoxBehaviour = Dorvevia.TD.Client.UI.Components.Api.EntityTree.CheckBoxMode.None;
            appearance1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this._entityTree.ColumnSettings.ActiveCellAppearance = appearance1;
            this._entityTree.ColumnSettings.AutoGenerateColumnSets = false;
            this._entityTree.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this._entityTree.ColumnSettings.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.Solid;
            this._entityTree.EnableLinkableCells = true;
            this._entityTree.ExcludeFields = null;
            this._entityTree.ForceReadOnly = false;
            this._entityTree.FullRowSelect = true;
            this._entityTree.Name = "_entityTree";
            ultraTreeOverride1.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.SelectNodeOnly;
            ultraTreeOverride1.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
            appearance7.BorderColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            ultraTreeOverride1.NodeAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            ultraTreeOverride1.SelectedNodeAppearance = appearance8;
            ultraTreeOverride1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.Never;
            this._entityTree.Override = ultraTreeOverride1;
            this._entityTree.PresentationMode = Dorvevia.TD.Client.UI.Components.Api.TreePresentationMode.Flat;
            this._entityTree.ReadOnly = false;
            this._entityTree.TimeToPostChanges = Dorvevia.TD.Client.UI.Components.Api.EntityTree.TimeToPostChanges.AtFocusLeave;
            this._entityTree.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.OutlookExpress;
            // 
            // m_cmdDelete
            // 
            this.m_cmdDelete.Id = "Delete";
            this.m_cmdDelete.ImageName = "Delete_REGULAR";
            this.m_cmdDelete.IsFirstInGroup = true;
            this.m_cmdDelete.Shortcut = System.Windows.Forms.Keys.Delete;
            resources.ApplyResources(this.m_cmdDelete, "m_cmdDelete");
            this.m_cmdDelete.WorkflowActionName = "DeleteRun";
            // 
            // m_cmdRefresh
            // 
            this.m_cmdRefresh.Id = "RefreshRuns";
            this.m_cmdRefresh.ImageName = "RefreshAll_REGULAR";
            this.m_cmdRefresh.IsFirstInGroup = true;
            this.m_cmdRefresh.Shortcut = System.Windows.Forms.Keys.F5;
            resources.ApplyResources(this.m_cmdRefresh, "m_cmdRefresh");
            this.m_cmdRefresh.WorkflowActionName = "RefreshRuns";
            // 
            // m_cmdSetFilter
            // 
            this.m_cmdSetFilter.Id = "SetFilter";
            this.m_cmdSetFilter.ImageName = "SetFilterAndSort_REGULAR";
            resources.ApplyResources(this.m_cmdSetFilter, "m_cmdSetFilter");
            this.m_cmdSetFilter.WorkflowActionName = "SetRunsFilter";
            // 
            // m_cmdSelectColumns
            // 
            this.m_cmdSelectColumns.Id = "SelectColumns";
            this.m_cmdSelectColumns.ImageName = "SelectColumns_REGULAR";
            resources.ApplyResources(this.m_cmdSelectColumns, "m_cmdSelectColumns");
            this.m_cmdSelectColumns.WorkflowActionName = "SelectRunsColumns";
            // 
            // m_cmdDetails
            // 
            this.m_cmdDetails.Id = "RunDetails";
            this.m_cmdDetails.ImageName = "Details_REGULAR";
            this.m_cmdDetails.IsFirstInGroup = true;
            resources.ApplyResources(this.m_cmdDetails, "m_cmdDetails");
            this.m_cmdDetails.WorkflowActionName = "RunDetails";
            // 
            // m_cmdSendByEmail
            // 
            this.m_cmdSendByEmail.Id = "SendRunByEmail";
            this.m_cmdSendByEmail.ImageName = "Email_REGULAR";
            resources.ApplyResources(this.m_cmdSendByEmail, "m_cmdSendByEmail");
            this.m_cmdSendByEmail.WorkflowActionName = "SendRunByEmail";
            // 
            // m_cmdClearFilter
            // 
            this.m_cmdClearFilter.Id = "ClearFilter";
            this.m_cmdClearFilter.ImageName = "ClearFilterAndSort_REGULAR";
            resources.ApplyResources(this.m_cmdClearFilter, "m_cmdClearFilter");
            this.m_cmdClearFilter.WorkflowActionName = "ClearRunsFilter";
            // 
            // m_cmdFind
            // 
            this.m_cmdFind.Id = "Find";
            this.m_cmdFind.ImageName = "Find_REGULAR";
            resources.ApplyResources(this.m_cmdFind, "m_cmdFind");
            this.m_cmdFind.WorkflowActionName = "FindRuns";
            // 
            // m_cmdExportAll
            // 
            this.m_cmdExportAll.Id = "ExportAllRuns";
            resources.ApplyResources(this.m_cmdExportAll, "m_cmdExportAll");
            this.m_cmdExportAll.WorkflowActionName = "ExportAll";
            // 
            // m_cmdExportSelected
            // 
            this.m_cmdExportSelected.Id = "ExportSelectedRuns";
            resources.ApplyResources(this.m_cmdExportSelected, "m_cmdExportSelected");
            this.m_cmdExportSelected.WorkflowActionName = "ExportSelected";
            // 
            // m_cmdFilterMenu
            // 
            this.m_cmdFilterMenu.Id = "FilterMenu";
            resources.ApplyResources(this.m_cmdFilterMenu, "m_cmdFilterMenu");
            this.m_cmdFilterMenu.WorkflowActionName = "";
            // 
            // m_runsCommandList
            // 
            this.m_runsCommandList.Commands.AddRange(new Dorvevia.TD.Client.UI.Components.Command[] {
            this.m_cmdStopRun,
            this.m_cmdRunScreen,
            this.m_cmdDPQueue,
            this.m_cmdContextMenu,
            this.m_cmdGoToReservation});
            this.m_runsCommandList.EnableCommandUpdate = true;
            this.m_runsCommandList.Id = "RunsCommandList";
            this.m_runsCommandList.ImageList = null;
            this.m_runsAppImagesExtender.SetImageListType(this.m_runsCommandList, Dorvevia.TD.Client.UI.Components.Api.ApplicationImagesListType.Small);
            // 
            // m_runsToolbarPanel
            // 
            resources.ApplyResources(this.m_runsToolbarPanel, "m_runsToolbarPanel");
            this.m_runsToolbarPanel.BorderColor = System.Drawing.Color.Empty;
            this.m_runsToolbarPanel.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.m_runsToolbarPanel.BorderWidth = 0;
            this.m_runsToolbarPanel.BottomBorderWidth = 0;
            this.m_runsToolbarPanel.Controls.Add(this.m_runsToolbarPanel_Fill_Panel);
            this.m_runsToolbarPanel.Controls.Add(this._m_runsToolbarPanel_Toolbars_Dock_Area_Left);
            this.m_runsToolbarPanel.Controls.Add(this._m_runsToolbarPanel_Toolbars_Dock_Area_Right);
            this.m_runsToolbarPanel.Controls.Add(this._m_runsToolbarPanel_Toolbars_Dock_Area_Top);
            this.m_runsToolbarPanel.Controls.Add(this._m_runsToolbarPanel_Toolbars_Dock_Area_Bottom);
            this.m_runsToolbarPanel.GradientEndColor = System.Drawing.Color.Empty;
            this.m_runsToolbarPanel.GradientStartColor = System.Drawing.Color.Empty;
            this.m_runsToolbarPanel.LeftBorderWidth = 0;
            this.m_runsToolbarPanel.Name = "m_runsToolbarPanel";
            this.m_runsToolbarPanel.RightBorderWidth = 0;
            this.m_inboxControlStyler.SetStyleSettings(this.m_runsToolbarPanel, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
            this.m_runsToolbarPanel.TopBorderWidth = 0;
            // 
            // m_runsToolbarPanel_Fill_Panel
            // 
            resources.ApplyResources(this.m_runsToolbarPanel_Fill_Panel, "m_runsToolbarPanel_Fill_Panel");
            this.m_runsToolbarPanel_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_runsToolbarPanel_Fill_Panel.Name = "m_runsToolbarPanel_Fill_Panel";
            this.m_inboxControlStyler.SetStyleSettings(this.m_runsToolbarPanel_Fill_Panel, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
            // 
            // _m_runsToolbarPanel_Toolbars_Dock_Area_Left
            // 
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._m_runsToolbarPanel_Toolbars_Dock_Area_Left, "_m_runsToolbarPanel_Toolbars_Dock_Area_Left");
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Left.Name = "_m_runsToolbarPanel_Toolbars_Dock_Area_Left";
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.m_runsToolbarsManager;
            // 
            // m_runsToolbarsManager
            // 
            this.m_runsToolbarsManager.DesignerFlags = 1;
            this.m_runsToolbarsManager.DockWithinContainer = this.m_runsToolbarPanel;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.m_runsToolbarsManager.MenuSettings.ToolAppearance = appearance2;
            this.m_runsToolbarsManager.ShowFullMenusDelay = 500;
            RunsToolbar.DockedColumn = 0;
            RunsToolbar.DockedRow = 0;
            commandButtonTool5.Command = this.m_cmdStopRun;
            commandButtonTool5.InstanceProps.IsFirstInGroup = true;
            resources.ApplyResources(commandButtonTool5.SharedProps, "commandButtonTool5.SharedProps");
            commandButtonTool5.ForceApplyResources = "SharedProps";
            commandButtonTool6.Command = this.m_cmdRunScreen;
            commandButtonTool6.ShowImageAndText = true;
            resources.ApplyResources(commandButtonTool6.SharedProps, "commandButtonTool6.SharedProps");
            commandButtonTool6.ForceApplyResources = "SharedProps";
            commandButtonTool100.Command = this.m_cmdDPQueue;
            commandButtonTool100.InstanceProps.IsFirstInGroup = true;
            commandButtonTool100.ShowImageAndText = true;
            resources.ApplyResources(commandButtonTool100.SharedProps, "commandButtonTool100.SharedProps");
            commandButtonTool100.ForceApplyResources = "SharedProps";
            RunsToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            commandButtonTool5,
            commandButtonTool6,
            commandButtonTool100});
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            RunsToolbar.Settings.Appearance = appearance3;
            appearance14.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            RunsToolbar.Settings.PressedAppearance = appearance14;
            resources.ApplyResources(RunsToolbar, "ultraToolbar1");
            this.m_runsToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            RunsToolbar});
            commandButtonTool7.Command = this.m_cmdStopRun;
            resources.ApplyResources(commandButtonTool7.SharedProps, "commandButtonTool7.SharedProps");
            commandButtonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            commandButtonTool7.ForceApplyResources = "SharedProps";
            commandButtonTool8.Command = this.m_cmdRunScreen;
            resources.ApplyResources(commandButtonTool8.SharedProps, "commandButtonTool8.SharedProps");
            commandButtonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            commandButtonTool8.ShowImageAndText = true;
            commandButtonTool8.ForceApplyResources = "SharedProps";
            commandButtonTool101.Command = this.m_cmdDPQueue;
            resources.ApplyResources(commandButtonTool101.SharedProps, "commandButtonTool101.SharedProps");
            commandButtonTool101.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            commandButtonTool101.ShowImageAndText = true;
            commandButtonTool101.ForceApplyResources = "SharedProps";
            this.m_runsToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            commandButtonTool7,
            commandButtonTool8,
            commandButtonTool101});
            // 
            // _m_runsToolbarPanel_Toolbars_Dock_Area_Right
            // 
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._m_runsToolbarPanel_Toolbars_Dock_Area_Right, "_m_runsToolbarPanel_Toolbars_Dock_Area_Right");
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Right.Name = "_m_runsToolbarPanel_Toolbars_Dock_Area_Right";
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.m_runsToolbarsManager;
            // 
            // _m_runsToolbarPanel_Toolbars_Dock_Area_Top
            // 
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._m_runsToolbarPanel_Toolbars_Dock_Area_Top, "_m_runsToolbarPanel_Toolbars_Dock_Area_Top");
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Top.Name = "_m_runsToolbarPanel_Toolbars_Dock_Area_Top";
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.m_runsToolbarsManager;
            // 
            // _m_runsToolbarPanel_Toolbars_Dock_Area_Bottom
            // 
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._m_runsToolbarPanel_Toolbars_Dock_Area_Bottom, "_m_runsToolbarPanel_Toolbars_Dock_Area_Bottom");
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Bottom.Name = "_m_runsToolbarPanel_Toolbars_Dock_Area_Bottom";
            this._m_runsToolbarPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.m_runsToolbarsManager;
            // 
            // m_commandToolbarsManager_MainMenu
            // 
            this.m_commandToolbarsManager_MainMenu.DesignerFlags = 1;
            this.m_commandToolbarsManager_MainMenu.DockWithinContainer = this;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.m_commandToolbarsManager_MainMenu.MenuSettings.ToolAppearance = appearance4;
            this.m_commandToolbarsManager_MainMenu.ShowFullMenusDelay = 500;
            this.m_commandToolbarsManager_MainMenu.StyleSetName = "MainMenuToolBar";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsMainMenuBar = true;
            commandPopupMenuTool18.Command = this.m_cmdContextMenu;
            resources.ApplyResources(commandPopupMenuTool18.SharedProps, "commandPopupMenuTool18.SharedProps");
            commandPopupMenuTool18.ForceApplyResources = "SharedProps";
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            commandPopupMenuTool18});
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            ultraToolbar2.Settings.Appearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            ultraToolbar2.Settings.PressedAppearance = appearance6;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            this.m_commandToolbarsManager_MainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            commandPopupMenuTool14.Command = this.m_cmdContextMenu;
            commandPopupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(appearance48.FontData, "appearance48.FontData");
            resources.ApplyResources(appearance48, "appearance48");
            appearance48.ForceApplyResources = "FontData|";
            commandPopupMenuTool14.Settings.Appearance = appearance48;
            appearance49.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance49.FontData, "appearance49.FontData");
            resources.ApplyResources(appearance49, "appearance49");
            appearance49.ForceApplyResources = "FontData|";
            commandPopupMenuTool14.Settings.PressedAppearance = appearance49;
            resources.ApplyResources(commandPopupMenuTool14.SharedProps, "commandPopupMenuTool14.SharedProps");
            commandPopupMenuTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            commandButtonTool1.Command = this.m_cmdGoToReservation;
            commandButtonTool1.InstanceProps.IsFirstInGroup = true;
            commandButtonTool3.Command = this.m_cmdStopRun;
            commandButtonTool3.InstanceProps.IsFirstInGroup = true;
            resources.ApplyResources(commandButtonTool3.SharedProps, "commandButtonTool3.SharedProps");
            commandButtonTool3.ForceApplyResources = "SharedProps";
            commandButtonTool4.Command = this.m_cmdRunScreen;
            resources.ApplyResources(commandButtonTool4.SharedProps, "commandButtonTool4.SharedProps");
            commandButtonTool4.ForceApplyResources = "SharedProps";
            commandButtonTool9.Command = this.m_cmdDPQueue;
            commandButtonTool9.InstanceProps.IsFirstInGroup = true;
            commandButtonTool9.ShowImageAndText = true;
            commandPopupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            commandButtonTool1,
            commandButtonTool3,
            commandButtonTool4,
            commandButtonTool9});
            commandPopupMenuTool14.ForceApplyResources = "SharedProps";
            commandButtonTool2.Command = this.m_cmdStopRun;
            resources.ApplyResources(commandButtonTool2.SharedProps, "commandButtonTool2.SharedProps");
            commandButtonTool2.ForceApplyResources = "SharedProps";
            commandButtonTool10.Command = this.m_cmdRunScreen;
            resources.ApplyResources(commandButtonTool10.SharedProps, "commandButtonTool10.SharedProps");
            commandButtonTool10.ForceApplyResources = "SharedProps";
            commandButtonTool103.Command = this.m_cmdGoToReservation;
            resources.ApplyResources(commandButtonTool103.SharedProps, "commandButtonTool103.SharedProps");
            commandButtonTool103.ForceApplyResources = "SharedProps";
            commandButtonTool101_1.Command = this.m_cmdDPQueue;
            resources.ApplyResources(commandButtonTool101_1.SharedProps, "commandButtonTool101_1.SharedProps");
            commandButtonTool101_1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            commandButtonTool101_1.ShowImageAndText = true;
            commandButtonTool101_1.ForceApplyResources = "SharedProps";
            this.m_commandToolbarsManager_MainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            commandPopupMenuTool14,
            commandButtonTool2,
            commandButtonTool10,
            commandButtonTool103,
            commandButtonTool101_1});
            this.m_commandToolbarsManager_MainMenu.Visible = false;
            // 
            // _BaseGridLayoutViewControl_Toolbars_Dock_Area_Left
            // 
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left, "_BaseGridLayoutViewControl_Toolbars_Dock_Area_Left");
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left.Name = "_BaseGridLayoutViewControl_Toolbars_Dock_Area_Left";
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left.StyleSetName = "MainMenuToolBar";
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.m_commandToolbarsManager_MainMenu;
            // 
            // _BaseGridLayoutViewControl_Toolbars_Dock_Area_Right
            // 
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right, "_BaseGridLayoutViewControl_Toolbars_Dock_Area_Right");
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right.Name = "_BaseGridLayoutViewControl_Toolbars_Dock_Area_Right";
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right.StyleSetName = "MainMenuToolBar";
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.m_commandToolbarsManager_MainMenu;
            // 
            // _BaseGridLayoutViewControl_Toolbars_Dock_Area_Top
            // 
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top, "_BaseGridLayoutViewControl_Toolbars_Dock_Area_Top");
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top.Name = "_BaseGridLayoutViewControl_Toolbars_Dock_Area_Top";
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top.StyleSetName = "MainMenuToolBar";
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.m_commandToolbarsManager_MainMenu;
            // 
            // _BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom
            // 
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom, "_BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom");
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom.Name = "_BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom";
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom.StyleSetName = "MainMenuToolBar";
            this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.m_commandToolbarsManager_MainMenu;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_runsToolbarPanel);
            this.Controls.Add(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom);
            this.Name = "BaseRunsViewControl";
            this.m_inboxControlStyler.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
            this.Controls.SetChildIndex(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._BaseGridLayoutViewControl_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.m_runsToolbarPanel, 0);
            this.Containers.Add(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._baseCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_editionsSupportExtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_inboxControlStyler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdStopRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdRunScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdDPQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdGoToReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._entityTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdSetFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdSelectColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdSendByEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdClearFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdExportAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdExportSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cmdFilterMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_runsAppImagesExtender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_runsCommandList)).EndInit();
            this.m_runsToolbarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_runsToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_commandToolbarsManager_MainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Create new Control
        /// </summary>
        public BaseRunsViewControl()
        {
            InitializeComponent();
        }

        protected override string ContextName
        {
            get { return BASE_RUNS_VIEW_CONTEXT; }
        }

        /// <summary>
        /// Returns a new array on each call. It lists the same 13 fields, in the same order, as
        /// EntityTreeDefaultColumnInfo, so a field added or removed here must change there too.
        /// </summary>
        public override IEnumerable<string> EntityTreeDefaultDisplayedFields
        {
            get
            {
                return new string[] {
                        "LRN_RUN_ID",
                        "LRN_TEST_NAME",
                        "LRN_PROJECT_PUID",
                        "LRN_STATE",
                        "LRN_USER_NAME",
                        "LRN_VUSERS_MAX",
                        "LRN_DURATION",
                        "LRN_START_DATE",
                        "LRN_END_DATE",
                        "LRN_RESERVATION_ID",
                        "LRN_CONTROLLER_NAME",
                        "LRN_LOAD_GENERATORS",
                        "LRN_VUDS_MODE"
                        };
            }
        }

        /// <summary>
        /// Reads field metadata from the connection's ILabRun factory on every call and gives each
        /// column a width of 100. If the metadata lacks one of these names, the dictionary indexer
        /// throws instead of skipping the column.
        /// </summary>
        public override IList<FieldColumnInfo> EntityTreeDefaultColumnInfo
        {
            get
            {
                List<FieldColumnInfo> toReturn = new List<FieldColumnInfo>();
                IFactory<ILabRun> runsFactory = MvcContext.ServiceManager.Connection.GetFactory<ILabRun>();
                IDictionary<string, IFieldMetadata> retrievedFields = runsFactory.Metadata.Fields;

                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_RUN_ID"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_TEST_NAME"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_PROJECT_PUID"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_STATE"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_USER_NAME"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_VUSERS_MAX"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_DURATION"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_START_DATE"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_END_DATE"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_RESERVATION_ID"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_CONTROLLER_NAME"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_LOAD_GENERATORS"], 100));
                toReturn.Add(new FieldColumnInfo(retrievedFields["LRN_VUDS_MODE"], 100));

                return toReturn;
            }
        }

        /// <summary>
        /// Keeps the runs tree from being edited in place.
        /// </summary>
        protected override bool IsReadOnlyTree
        {
            get { return true; }
        }

        /// <summary>
        /// Lets the base class merge the runs toolbar (StopRun, RunScreen, DPQueue buttons) into
        /// its own toolbar handling.
        /// </summary>
        protected override CommandToolbarsManager AdditionalToolbarManager
        {
            get { return m_runsToolbarsManager; }
        }

        /// <summary>
        /// The base update runs first, so the assignments below override whatever it set for these
        /// commands.
        /// </summary>
        protected override void DoUpdateCommands()
        {
            base.DoUpdateCommands();

            // Exactly one selected row and a focused node are required. Because && short-circuits,
            // the state reads below only index Focused when it is non-null.
            bool isEntitySelected = EntityTree.Selection.Count == 1 && EntityTree.Focused != null;
            bool isRunning = isEntitySelected && (EntityTree.Focused["LRN_STATE"].ToString().Equals(RunConstants.State.RUNNING) ||
                                    EntityTree.Focused["LRN_STATE"].ToString().Equals(RunConstants.State.STOPPING) ||
                                    EntityTree.Focused["LRN_STATE"].ToString().Equals(RunConstants.State.INITIALIZING)
                                    );

            // isAnalyzing covers every running state plus three result-processing states. For
            // example, a run in COLLATING_RESULTS gives isRunning false and isAnalyzing true:
            // StopRun, RunScreen and Delete are disabled, and GoToReservation stays enabled.
            bool isAnalyzing = isEntitySelected && (isRunning ||
                    EntityTree.Focused["LRN_STATE"].ToString().Equals(RunConstants.State.COLLATING_RESULTS) ||
                    EntityTree.Focused["LRN_STATE"].ToString().Equals(RunConstants.State.ANALYZING_RESULTS) ||
                    EntityTree.Focused["LRN_STATE"].ToString().Equals(RunConstants.State.PENDING_CREATING_ANALYSIS_DATA)
                );

            // Stopping also requires the ac_stop_run_pc action permission on the current
            // connection.
            m_cmdStopRun.Enabled = (isEntitySelected && isRunning && ServiceManager.Connection.PermissionManager.Check<Dorvevia.TD.Client.Ota.Api.Permissions.IActionPermission>("ac_stop_run_pc"));
            m_cmdRunScreen.Enabled = isEntitySelected && isRunning;
            // Delete is looked up by its id in the base CommandList. It stays disabled while a run
            // is running or processing results.
            CommandList.Commands["Delete"].Enabled = isEntitySelected && !isAnalyzing;
            m_cmdGoToReservation.Enabled = (isEntitySelected);
        }

        /// <summary>
        /// Supplies the hidden main-menu manager whose ContextMenu popup holds GoToReservation,
        /// StopRun, RunScreen and DPQueue.
        /// </summary>
        protected override CommandToolbarsManager AdditionalMenuManager
        {
            get { return m_commandToolbarsManager_MainMenu; }
        }

        protected override IEntityTreeContextProvider GetContextProvider()
        {
            return BaseLayoutViewUtilities.GetContextProvider<BaseRunsContextProvider>();
        }

        /// <summary>
        /// Copies the current list configuration so the user's filter and sort carry over. It then
        /// sets LRN_IS_DELETED and LRN_TYPE, replacing any user value for those two fields. The
        /// type value is wrapped in double quotes, so a value X is sent as "X". The list is created
        /// by BaseLayoutView.BaseFactory from this configuration.
        /// </summary>
        protected override Dorvevia.TD.Client.Ota.Data.EntitySet CreateEntitySet()
        {
            IFactory<ILabRun> runsFactory = MvcContext.ServiceManager.Connection.GetFactory<ILabRun>();
            IListConfiguration listConfig = runsFactory.NewListConfiguration();
            listConfig.CopyFrom(BaseLayoutView.EntityTreeViewHelper.ListConfiguration);
            listConfig.Filter["LRN_IS_DELETED"] = IS_DELETED_NO;
            listConfig.Filter["LRN_TYPE"] = string.Format("\"{0}\"", ReservationTypeStrings.LoadTest);
            return new Dorvevia.TD.Client.Ota.Data.EntitySet(BaseLayoutView.BaseFactory.NewList(listConfig));
        }

        /// <summary>
        /// The run ID column is the field used as the link for opening a run's details.
        /// </summary>
        protected override String DetailsLinkField
        {
            get { return "LRN_RUN_ID"; }
        }
    }
}

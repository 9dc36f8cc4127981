/*
 * Checks the runs module from its registration down to its grid and commands. Configuration and
 * factory are tested as plain objects, while the grid and command tests start the example host
 * through TestHost and select rows by run id. Expectations rest on the shared data file; an edited
 * copy of it tests the stop permission.
 */
using System.Linq;
using System.Windows.Forms;
using Dorvevia.TD.Client.Ota.Data;
using Dorvevia.TD.Client.Ota.PC.Api;
using Dorvevia.TD.Client.UI.Api.Mvc;
using Dorvevia.TD.Client.UI.Core.Mvc;
using HP.TD.Services.Internal;
using QCClient.UI.PC.RunsView;
using QCClient.UI.PC.RunsView.Views;
using Xunit;
using static QCClient.UI.PC.RunsView.Tests.TestHost;

namespace QCClient.UI.PC.RunsView.Tests
{
    public class RunsModuleTests
    {
        [Fact]
        public void ConfigurationRegistersTheRunsModuleThatTheHostShows()
        {
            // The first argument comes back as the ModuleOrder parameter and the second as
            // GroupId; the image name ends in _REGULAR, which ImagesHelper.GetToolbarImageName
            // turns into Runs_SMALL for toolbars.
            RunsViewModuleConfiguration configuration = new RunsViewModuleConfiguration("7", "PC", true);

            Assert.Equal("Runs", configuration.DisplayName);
            Assert.Equal(typeof(RunsViewModule), configuration.ModuleType);
            Assert.Equal("PC", configuration.GroupId);
            Assert.Contains(typeof(ILabRun), configuration.SupportedTypes);
            Assert.Equal("7", configuration.ModuleParameters["ModuleOrder"]);
            Assert.Equal("Runs_REGULAR", configuration.ImageName);
            Assert.Equal("ALM_WITH_PC_FEATURE", configuration.FeatureName);
            Assert.True(configuration.IsLicenseNeeded);
            Assert.Equal(new[] { typeof(ILabRun) }, new RunsViewModule().EntityTypesInModule);
            // The host titles its window after the module and puts the module control, bound to
            // RunsContext, first among its controls.
            using (Form window = Start())
            {
                Assert.Equal("Runs", window.Text);
                Assert.Equal("RunsContext", Assert.IsType<RunsViewModuleControl>(window.Controls[0]).Context);
            }
        }

        [Fact]
        public void RunsViewIsShownOnlyForTheRunsContext()
        {
            BaseRunsViewFactory factory = new BaseRunsViewFactory();

            // Only RunsContext is accepted; the base runs view context that the event log tests
            // use is refused, while any entity passes the type check.
            Assert.True(factory.IsContextSupported(new MvcContext("RunsContext", null)));
            Assert.False(factory.IsContextSupported(new MvcContext(BaseRunsViewControl.BASE_RUNS_VIEW_CONTEXT, null)));
            Assert.True(factory.IsTypeSupported(new BaseEntity()));
            Assert.Equal(ViewKind.EntityTree, factory.ViewKind);
            using (Form window = Start())
                Assert.Equal(DockStyle.Fill, Runs(window).Dock);
        }

        [Fact]
        public void GridListsTheLoadTestRunsThatAreNotDeletedWithNotAvailableForNoProject()
        {
            using (Form window = Start())
            {
                BaseRunsViewControl runs = Runs(window);

                // Four runs are expected, in run id order, showing the default fields out of 13
                // columns.
                Assert.Equal(new[] { "1", "2", "3", "4" }, Column(runs.EntityTree, "LRN_RUN_ID"));
                Assert.Equal(runs.EntityTreeDefaultDisplayedFields, Columns(runs.EntityTree));
                Assert.Equal(13, runs.EntityTree.Columns.Count);
                Assert.True(runs.EntityTree.ReadOnly);
                // Run 4 has no project, so its project cell reads N/A and its tooltip repeats the
                // shown text.
                Assert.Equal(new[] { "proj-a", "proj-a", "proj-a", "N/A" }, Column(runs.EntityTree, "LRN_PROJECT_PUID"));
                Assert.Equal("N/A", runs.EntityTree.Rows[3].Cells["LRN_PROJECT_PUID"].ToolTipText);
                Assert.Equal("proj-a", runs.EntityTree.Rows[0].Cells["LRN_PROJECT_PUID"].ToolTipText);
                // A missing end date shows as an empty string, not null.
                Assert.Equal("", runs.EntityTree.Rows[0].Cells["LRN_END_DATE"].Value);
            }
        }

        [Fact]
        public void GridAddsItsFiltersOnTopOfTheViewsOwnListConfiguration()
        {
            RunsView view = new RunsView();
            // Filters are set before Attach so they are in place when the grid first loads; with
            // them only run 3 is expected to remain.
            view.EntityTreeViewHelper.ListConfiguration.Filter["LRN_USER_NAME"] = "cat";
            view.EntityTreeViewHelper.ListConfiguration.Filter["LRN_IS_DELETED"] = "YES";

            view.Attach(new MvcContext("RunsContext", new ServiceManager(Connection.Load(DataFile))), new MvcController());

            Assert.Equal(new[] { "3" }, Column(((BaseRunsViewControl)view.Control).EntityTree, "LRN_RUN_ID"));
        }

        [Fact]
        public void CommandsFollowTheSelectedRunsStateAndTheStopPermission()
        {
            using (Form window = Start())
            {
                BaseRunsViewControl runs = Runs(window);
                ToolStripItemCollection toolbar = runs.Controls.OfType<ToolStrip>().Single().Items;
                ToolStripItemCollection menu = runs.EntityTree.ContextMenuStrip.Items;
                // The context menu has Go To Timeslot where the toolbar has Delete; the other
                // three commands appear in both, in the same order.
                Assert.Equal(new[] { "Go To Timeslot", "Stop Run", "Show Online", "Data Processor Queue" }, menu.Cast<ToolStripItem>().Select(i => i.Text));

                Select(runs.EntityTree, "1");
                // Run 1 can be stopped and shown online but not deleted.
                Assert.Equal(new[] { "Delete", "Stop Run", "Show Online", "Data Processor Queue" }, Tools(toolbar).Keys);
                Assert.Equal(new[] { false, true, true, true }, Tools(toolbar).Values);
                Assert.True(Tools(menu)["Go To Timeslot"]);

                // Run 2 is the reverse: it can be deleted but neither stopped nor shown online.
                Select(runs.EntityTree, "2");
                Assert.Equal(new[] { true, false, false, true }, Tools(toolbar).Values);

                Select(runs.EntityTree, "3");
                Assert.Equal(new[] { false, false, false, true }, Tools(toolbar).Values);

                // With two runs selected only Data Processor Queue stays enabled, and Go To
                // Timeslot turns off as well.
                Select(runs.EntityTree, "1", "2");
                Assert.Equal(new[] { false, false, false, true }, Tools(toolbar).Values);
                Assert.False(Tools(menu)["Go To Timeslot"]);
            }
            // Removing every occurrence of ac_stop_run_pc from the data text disables Stop Run for
            // run 1 while Show Online stays enabled.
            using (Form window = Start(Data("ac_stop_run_pc", "")))
            {
                BaseRunsViewControl runs = Runs(window);
                Select(runs.EntityTree, "1");
                Assert.False(Tools(runs.EntityTree.ContextMenuStrip.Items)["Stop Run"]);
                Assert.True(Tools(runs.EntityTree.ContextMenuStrip.Items)["Show Online"]);
            }
        }
    }
}

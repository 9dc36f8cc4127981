/*
 * Checks the event log shown in the runs view: which events it lists for the selected run or other
 * entity, in what order, and which columns its grid shows. Tests either drive the example host
 * through TestHost or attach an EventLogView on its own, then set the parent controller's current
 * entity and read the grid back as strings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.Ota.Data;
using Dorvevia.TD.Client.Ota.Entities.Api;
using Dorvevia.TD.Client.UI.Api.Mvc;
using Dorvevia.TD.Client.UI.Components.EntityTree;
using HP.TD.Services.Internal;
using QCClient.UI.PC.Common;
using QCClient.UI.PC.RunsView.Views;
using Xunit;
using static QCClient.UI.PC.RunsView.Tests.TestHost;

namespace QCClient.UI.PC.RunsView.Tests
{
    public class EventLogTests
    {
        /// <summary>
        /// Visible columns that a newly built event log grid is expected to show, in collection
        /// order.
        /// </summary>
        private static readonly string[] DefaultColumns = { "EL_EVENT_ID", "EL_EVENT_TYPE", "EL_CONTEXT" };

        /// <summary>
        /// Builds an event log outside the host window; passing one ServiceManager to several calls
        /// lets the controls share what that manager keeps, which the column test relies on.
        /// </summary>
        private static EventLogViewControl NewEventLog(ServiceManager serviceManager)
        {
            EventLogView view = new EventLogView();
            view.Attach(new MvcContext(BaseRunsViewControl.BASE_RUNS_VIEW_CONTEXT, serviceManager), new MvcController());
            return (EventLogViewControl)view.Control;
        }

        /// <summary>
        /// Takes field names and values in pairs, so ("RN_RUN_ID", "5") sets RN_RUN_ID to "5"; an
        /// odd count throws IndexOutOfRangeException when the missing value is read.
        /// </summary>
        private static T Entity<T>(params string[] fieldsAndValues) where T : BaseEntity, new()
        {
            T entity = new T();
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
                entity.Values[fieldsAndValues[i]] = new FieldValue(fieldsAndValues[i + 1]);
            return entity;
        }

        /// <summary>
        /// Sets the current entity first and only then updates the content, so the grid is reloaded
        /// for that entity; returns the event ids in row order.
        /// </summary>
        private static string[] EventsOf(EventLogViewControl eventLog, IBaseEntity entity)
        {
            eventLog.View.ParentController.CurrentEntity = entity;
            eventLog.UpdateContent();
            return Column(EventLogGrid(eventLog), "EL_EVENT_ID");
        }

        [Fact]
        public void EventLogTabShowsTheSelectedRunsPcEventsOfItsProjectNewestFirst()
        {
            using (Form window = Start())
            {
                BaseRunsViewControl runs = Runs(window);
                EntityTree events = EventLogGrid(EventLog(runs));

                // Run 1 lists three events, newest first, under the default columns.
                Select(runs.EntityTree, "1");
                Assert.Equal(new[] { "100", "10", "9" }, Column(events, "EL_EVENT_ID"));
                Assert.Equal(DefaultColumns, Columns(events));

                // A column hidden by the user stays hidden when the next run reloads the grid.
                events.Columns["EL_EVENT_TYPE"].Visible = false;
                Select(runs.EntityTree, "2");
                Assert.Equal(new[] { "14" }, Column(events, "EL_EVENT_ID"));
                Assert.Equal(new[] { "EL_EVENT_ID", "EL_CONTEXT" }, Columns(events));

                Select(runs.EntityTree, "4");
                Assert.Empty(Column(events, "EL_EVENT_ID"));

                // Selecting no row after run 2 leaves run 2's events in place instead of emptying
                // the grid.
                Select(runs.EntityTree, "2");
                Select(runs.EntityTree);
                Assert.Equal(new[] { "14" }, Column(events, "EL_EVENT_ID"));
            }
        }

        [Fact]
        public void EventLogFiltersByTheContextAndProjectsOfEachKindOfEntity()
        {
            EventLogViewControl eventLog = NewEventLog(new ServiceManager(Connection.Load(DataFile)));

            Assert.Equal(new[] { "20" }, EventsOf(eventLog, Entity<Run>("RN_RUN_ID", "5", RunUtils.RUN_SUBTYPE_FIELD, RunUtils.FUNCTIONAL_RUN_SUBTYPE)));
            Assert.Equal(new[] { "21" }, EventsOf(eventLog, Entity<Run>("RN_RUN_ID", "6", RunUtils.RUN_SUBTYPE_FIELD, RunUtils.PC_RUN_SUBTYPE)));
            Assert.Equal(new[] { "22" }, EventsOf(eventLog, Entity<ProcedureRun>("PRR_RESERVATION_ID", "1001")));
            Assert.Equal(new[] { "24", "10" }, EventsOf(eventLog, Entity<LabHost>("HOST_NAME", "lg-01")));
            Assert.Equal(new[] { "25" }, EventsOf(eventLog, Entity<PCServer>("PCS_NAME", "srv1")));
            Assert.Equal(new[] { "27", "26" }, EventsOf(eventLog, Entity<Reservation>("RSV_ID", "1002", "RSV_PROJECT_UID", "proj-b")));
            // An event log entity with no values gives the widest list, eight events newest first.
            Assert.Equal(new[] { "100", "25", "21", "20", "14", "11", "10", "9" }, EventsOf(eventLog, Entity<EventLog>()));
            Assert.Equal(DefaultColumns, Columns(EventLogGrid(eventLog)));

            // On the data text with every "proj-a\tproj-lab" replaced, the lab host also lists
            // event 28 and the grid adds the EL_PROJECT_UID column.
            EventLogViewControl labEventLog = NewEventLog(new ServiceManager(new Connection(new System.IO.StringReader(Data("proj-a\tproj-lab", "proj-lab\tproj-lab")))));
            Assert.Equal(new[] { "28", "24", "10" }, EventsOf(labEventLog, Entity<LabHost>("HOST_NAME", "lg-01")));
            Assert.Equal(new[] { "EL_EVENT_ID", "EL_EVENT_TYPE", "EL_CONTEXT", "EL_PROJECT_UID" }, Columns(EventLogGrid(labEventLog)));
        }

        [Fact]
        public void EventLogColumnsAreRememberedForTheNextControl()
        {
            ServiceManager serviceManager = new ServiceManager(Connection.Load(DataFile));
            EventLogViewControl first = NewEventLog(serviceManager);
            Assert.Equal(DefaultColumns, Columns(EventLogGrid(first)));

            // Hiding a column and disposing the control leaves that choice with the
            // ServiceManager: the next control on it starts without EL_EVENT_TYPE, while one on a
            // new manager shows the defaults.
            EventLogGrid(first).Columns["EL_EVENT_TYPE"].Visible = false;
            first.Dispose();

            Assert.Equal(new[] { "EL_EVENT_ID", "EL_CONTEXT" }, Columns(EventLogGrid(NewEventLog(serviceManager))));
            Assert.Equal(DefaultColumns, Columns(EventLogGrid(NewEventLog(new ServiceManager(Connection.Load(DataFile))))));
        }

        [Fact]
        public void GetHiddenFieldsGivesTheMetadataOfTheNamedFields()
        {
            IFactory<IEventLog> factory = Connection.Load(DataFile).GetFactory<IEventLog>();

            // Fields come back in the order asked for; a name absent from the metadata throws
            // KeyNotFoundException.
            ICollection<IFieldMetadata> fields = EventLogViewControl.GetHiddenFields(factory, "EL_SOURCE", "EL_PROJECT_UID");

            Assert.Equal(new[] { factory.Metadata.Fields["EL_SOURCE"], factory.Metadata.Fields["EL_PROJECT_UID"] }, fields);
            Assert.Throws<KeyNotFoundException>(() => EventLogViewControl.GetHiddenFields(factory, "EL_NO_SUCH_FIELD"));
        }
    }
}

/*
 * Hosts an event-log grid, supplied by an IEventLogService, inside the control's main panel and
 * filters it to the events tied to the entity currently selected in the parent controller.
 * Initialize first resolves the state store, then restores the remembered column layout or falls
 * back to the fields EventLogControl reports as visible. It then sorts events by id descending,
 * builds the filter and docks the service's control into the panel. UpdateContent rebuilds the
 * filter whenever the selection changes and carries over the columns the user currently displays.
 * The layout is written back to the state store under a single key by PersistStateParameters,
 * which Dispose also calls.
 */
namespace QCClient.UI.PC.RunsView.Views
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using IXVEVO.PC.QC.Common.Services;
    using Dorvevia.TD.Client.Ota.Api;
    using Dorvevia.TD.Client.Ota.Entities.Api;
    using Dorvevia.TD.Client.Ota.PC.Api;
    using Dorvevia.TD.Client.UI.Api;
    using Dorvevia.TD.Client.UI.Core;
    using Dorvevia.TD.Client.UI.Core.Mvc;
    using QCClient.UI.PC.Common.ExceptionsHandling;
    using IFactory = Dorvevia.TD.Client.Ota.Api.IFactory;
    using IXVEVO.ALM.QC.OTA.Entities.Api;
    using PCUtil = QCClient.UI.PC.Common.RunUtils;
    using ProjectUtil = QCClient.UI.PC.Common.ProjectUtil;

    /// <summary>
    /// EventLog control.
    /// </summary>
    public partial class EventLogViewControl : BaseViewControl
    {
        /// <summary>
        /// Key under which the displayed column layout is both read and written in _baseState, so
        /// restore and persist stay paired.
        /// </summary>
        private const string STATE_PARAMETER_NAME_COLUMNS = "EventLogViewControl_Columns";

        /// <summary>
        /// Assigned in Initialize; while it is null, state loading, state persisting and
        /// UpdateContent all return without doing anything.
        /// </summary>
        private IEventLogService _eventLogService;
        /// <summary>
        /// Column layout shared between restore, the service's initial columns, Refresh and
        /// persistence.
        /// </summary>
        private IList<Dorvevia.TD.Client.UI.Components.Api.EntityTree.FieldColumnInfo> _columnInfo;
        /// <summary>
        /// State store: the StateProvider's state when one exists, otherwise the application-wide
        /// state.
        /// </summary>
        private IBaseState _baseState;

        /// <summary>
        /// Initializes a new instance of the EventLogViewControl class.
        /// </summary>
        public EventLogViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the control.
        /// </summary>
        protected override void Initialize()
        {
            // Any setup exception is passed to PCExceptionsHandler with the view's display name
            // instead of propagating, which can leave the panel without a grid.
            try
            {
                base.Initialize();
                // Must run before InitializeStateParameters below, which returns early while
                // _baseState is null.
                InitStateForPersistence();

                _eventLogService = ServiceManager.GetService<IEventLogService>();
                // Placed after the service is assigned because the helper's guard returns while
                // _eventLogService is null.
                InitializeStateParameters(Connection.GetFactory<IEventLog>());
                // Fallback used when nothing was restored or the restored list is empty.
                if (_columnInfo == null || _columnInfo.Count == 0)
                {
                    _columnInfo = IXVEVO.PC.QC.Common.Services.EventLogControl.GetVisibleFields(Connection);
                }

                _eventLogService.InitialDisplayedColumns = _columnInfo;

                // set the event grid ordering: descending id order
                _eventLogService.UserListConfiguration.Sort.AddNewFieldSort("EL_EVENT_ID", SortDirection.Descending);

                // Show this control
                UpdateContent(_eventLogService, this.View.ParentController.CurrentEntity);
                // The control is attached only after UpdateContent, so it first appears with its
                // filter already applied.
                Control eventlogControl = _eventLogService.Control;
                eventlogControl.Parent = this;
                eventlogControl.Dock = DockStyle.Fill;
                this._pnlMain.Controls.Add(eventlogControl);
            }
            catch (Exception ex)
            {
                PCExceptionsHandler.HandleException(ex, this.View.DisplayName);
            }
        }

        private void InitStateForPersistence()
        {
            if (StateProvider == null)
            {
                IApplicationService appService = ServiceManager.GetService<IApplicationService>();
                _baseState = appService.Application.State;
            }
            else
            {
                _baseState = StateProvider.State;
            }
        }

        /// <summary>
        /// Called through the base class; reloads the remembered columns, and does nothing until
        /// Initialize has set both the service and the state.
        /// </summary>
        protected override void InitializeStateParameters()
        {
            base.InitializeStateParameters();
            InitializeStateParameters(Connection.GetFactory<IEventLog>());
        }

        private void InitializeStateParameters(IFactory factory)
        {
            if (_eventLogService == null || _baseState == null)
                return;

            bool remembered = false;
            // _columnInfo is passed by ref so the stored layout can replace the current list.
            _baseState.TryGetParameter(STATE_PARAMETER_NAME_COLUMNS, factory, ref _columnInfo, ref remembered);
        }

        protected override void PersistStateParameters(System.Collections.Generic.ICollection<string> parametersKeys)
        {
            base.PersistStateParameters(parametersKeys);
            PersistStateParameters();
        }

        /// <summary>
        /// Reads the columns from the service at save time, so columns the user added, removed or
        /// reordered are what gets stored.
        /// </summary>
        internal void PersistStateParameters()
        {
            if (_eventLogService == null || _baseState == null)
                return;

            _columnInfo = _eventLogService.CurrentDisplayedColumns;

            bool remembered = false;
            IFactory<IEventLog> factory = Connection.GetFactory<IEventLog>();

            _baseState.TrySetParameter(STATE_PARAMETER_NAME_COLUMNS, factory, _columnInfo, ref remembered);
        }

        /// <summary>
        /// return the hidden fields.
        /// </summary>
        /// <param name="factory">entity factory.</param>
        /// <param name="svHideFields">The fields to be hidden</param>
        /// <returns>hidden fields.</returns>
        public static ICollection<IFieldMetadata> GetHiddenFields(IFactory<IEventLog> factory, params string[] svHideFields)
        {
            // Each requested name is looked up in the metadata fields; a name that is not present
            // makes the indexer throw, a repeated name is added twice, and no names yields an
            // empty list.
            IDictionary<string, IFieldMetadata> fields = factory.Metadata.Fields;

            IList<IFieldMetadata> hiddenFields = new List<IFieldMetadata>();

            foreach (string hideField in svHideFields)
            {
                hiddenFields.Add(fields[hideField]);
            }

            return hiddenFields;
        }

        /// <summary>
        /// Update the displayed entities
        /// </summary>
        public override void UpdateContent()
        {
            try
            {
                base.UpdateContent();

                // Nothing to refresh until Initialize has created the service.
                if (_eventLogService == null)
                {
                    return;
                }

                IBaseEntity entity = this.View.ParentController.CurrentEntity;

                // With no selection the grid keeps its previous filter and contents.
                if (entity == null)
                {
                    return;
                }

                // Copies the live layout into the initial columns so the user's column changes
                // survive the rebuild.
                _columnInfo = _eventLogService.CurrentDisplayedColumns;

                _eventLogService.InitialDisplayedColumns = _columnInfo;

                UpdateContent(_eventLogService, entity);
            }
            catch (Exception ex)
            {
                PCExceptionsHandler.HandleException(ex, this.View.DisplayName);
            }
        }

        /// <summary>
        /// Builds a fresh list configuration on each call: EL_SOURCE is restricted to "PC",
        /// EL_CONTEXT gets a quoted wildcard pattern for the entity, and a project filter is added.
        /// For example, an ILabRun with RunID 42 yields "*RunId: 42;*", where the trailing
        /// semicolon keeps it from also matching RunId: 420.
        /// </summary>
        private void UpdateContent(IEventLogService service, IBaseEntity entity)
        {
            IFactory<IEventLog> eventLogFactory = ServiceManager.Connection.GetFactory<IEventLog>();
            IListConfiguration systemConfig = eventLogFactory.NewListConfiguration();
            systemConfig.Filter["EL_SOURCE"] = "PC";
            // The first matching type check wins, so an entity implementing several of these
            // interfaces is handled by the earliest branch.
            if (entity is ILabRun)
            {
                ILabRun run = entity as ILabRun;
                systemConfig.Filter["EL_CONTEXT"] = "\"*RunId: " + run.RunID + ";*\"";
                IXVEVO.PC.QC.Common.Services.EventLogControl.SetEventLogProjectFilter(systemConfig, run.ProjectPUID);
            }
            else if (entity is IRun)
            {
                // An IRun of neither subtype gets no EL_CONTEXT or project filter, only the
                // EL_SOURCE restriction.
                if (PCUtil.IsFunctionalRunSubtype(entity))
                {
                    //SCENARIO: set up lab project under site admin, there will be 2 runs under System Test Set Runs: one is PC run, another is SSE run. 
                    //If user select SSE run, the event log will not show all the event logs.
                    IRun run = entity as IRun;
                    // Functional runs are matched on the RunSSEId tag rather than RunId, using the
                    // run's Id.
                    systemConfig.Filter["EL_CONTEXT"] = "\"*RunSSEId: " + run.Id + ";*\"";
                    IXVEVO.PC.QC.Common.Services.EventLogControl.SetEventLogProjectFilter(systemConfig, Connection.Project.UniqueId);
                }
                else if (PCUtil.IsPcRunSubtype(entity))
                {
                    IRun run = entity as IRun;
                    systemConfig.Filter["EL_CONTEXT"] = "\"*RunId: " + run.Id + ";*\"";
                    IXVEVO.PC.QC.Common.Services.EventLogControl.SetEventLogProjectFilter(systemConfig, Connection.Project.UniqueId);
                }

            }
            else if (entity is IProcedureRun)
            {
                IProcedureRun procedureRun = entity as IProcedureRun;
                systemConfig.Filter["EL_CONTEXT"] = "\"*Timeslot: " + procedureRun.ReservationId + ";*\"";
                // Procedure runs are matched by reservation id under the Timeslot tag, and the
                // project filter also takes the lab project UID.
                IXVEVO.PC.QC.Common.Services.EventLogControl.SetEventLogProjectFilter(systemConfig, Connection.Project.UniqueId, ProjectUtil.GetLabProjectUID(Connection));
            }
            else if (entity is ILabHost)
            {
                ILabHost host = entity as ILabHost;
                // The wildcard after "Host:" allows other text between the tag and the host name.
                systemConfig.Filter["EL_CONTEXT"] = "\"*Host:*" + host.Name + ";*\"";
                // In a lab management project no project filter is added for hosts.
                if (!ProjectUtil.IsLabManagementProject(Connection))
                {
                    IXVEVO.PC.QC.Common.Services.EventLogControl.SetEventLogProjectFilter(systemConfig, Connection.Project.UniqueId, ProjectUtil.GetLabProjectUID(Connection));
                }
            }
            else if (entity is IPCServer)
            {
                IPCServer server = entity as IPCServer;
                systemConfig.Filter["EL_CONTEXT"] = "\"*PCServer:*" + server.Name + ";*\"";
                IXVEVO.PC.QC.Common.Services.EventLogControl.SetEventLogProjectFilter(systemConfig, Connection.Project.UniqueId);
            }
            else if (entity is IReservation)
            {
                IReservation reservation = entity as IReservation;
                systemConfig.Filter["EL_CONTEXT"] = "\"*Timeslot: " + reservation.Id + ";*\"";
                // Uses the reservation's own project id rather than the connection's project.
                IXVEVO.PC.QC.Common.Services.EventLogControl.SetEventLogProjectFilter(systemConfig, reservation.ProjectUniqueId, ProjectUtil.GetLabProjectUID(Connection));
            }
            else
            {
                // Fallback for other entity types: an empty context filter, so only the source and
                // project filters apply.
                systemConfig.Filter["EL_CONTEXT"] = "";
                IXVEVO.PC.QC.Common.Services.EventLogControl.SetEventLogProjectFilter(systemConfig, Connection.Project.UniqueId);
            }

            // EL_PROJECT_UID is left visible only in a lab management project; in every case
            // EL_IS_DELETABLE and EL_SOURCE are hidden.
            if (ProjectUtil.IsLabManagementProject(Connection))
            {
                service.HiddenColumns = new List<string> { "EL_IS_DELETABLE", "EL_SOURCE" };
            }
            else
            {
                service.HiddenColumns = new List<string> { "EL_IS_DELETABLE", "EL_SOURCE", "EL_PROJECT_UID" };
            }

            // The new configuration is assigned before Refresh so that the refresh uses this
            // filter.
            service.SystemListConfiguration = systemConfig;
            service.Refresh(_columnInfo);
        }
    }
}

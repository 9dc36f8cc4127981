namespace QCClient.UI.PC.RunsView.Views
{
    using Dorvevia.TD.Client.Ota.Api;
    using Dorvevia.TD.Client.UI.Api.Mvc;
    using Dorvevia.TD.Client.UI.Core.Mvc;

    /// <summary>
    /// The Event Log tab of the runs view.
    /// </summary>
    public class EventLogView : BaseView<EventLogViewControl>
    {
        public override string DisplayName
        {
            get { return "Event Log"; }
        }
    }

    /// <summary>
    /// Creates the Event Log tab for the runs view's context.
    /// </summary>
    public class EventLogViewFactory : BaseViewFactory<EventLogView>
    {
        public override bool IsTypeSupported(IBaseEntity candidate)
        {
            //This factory supports any type.
            return true;
        }

        /// <summary>
        /// Offered only in the base runs view context, so other views showing the same entities
        /// never get this tab, even though every entity type passes the type check.
        /// </summary>
        public override bool IsContextSupported(IMvcContext context)
        {
            return (context.Name == BaseRunsViewControl.BASE_RUNS_VIEW_CONTEXT);
        }

        public override ViewKind ViewKind
        {
            get { return ViewKind.Details; }
        }
    }
}

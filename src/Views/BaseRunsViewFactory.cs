/*
 * Creates RunsView instances as entity tree views for the RunsContext context. It accepts every
 * entity type, so the context alone decides whether it applies.
 */
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.UI.Api.Mvc;
using QCClient.UI.PC.RunsView;
using Dorvevia.TD.Client.UI.Core.Mvc;

namespace QCClient.UI.PC.RunsView.Views
{
    public class BaseRunsViewFactory : BaseViewFactory<RunsView>
    {
        #region Overriden methods
        public override bool IsTypeSupported(IBaseEntity candidate)
        {
            //This factory supports any type.
            return true;
        }

        public override bool IsContextSupported(IMvcContext context)
        {
            // This is an exact, case-sensitive match that must stay in step with
            // RunsViewModuleControl.Context.
            return (context.Name == "RunsContext");
        }

        public override ViewKind ViewKind
        {
            get { return ViewKind.EntityTree; }
        }
        #endregion
    }
}

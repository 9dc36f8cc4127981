using Dorvevia.TD.Client.Ota.PC.Api;
using Dorvevia.TD.Client.UI.Core.Mvc;
using QCClient.UI.PC.RunsView.Views;

namespace QCClient.UI.PC.RunsView
{
    /// <summary>
    /// The runs view of the Runs module: the lab's load-test runs in an entity tree.
    /// </summary>
    public class RunsView : BaseLayoutView<ILabRun, BaseRunsViewControl>
    {
    }
}

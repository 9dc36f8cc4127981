// The client's part, and no more: loads the data file into the stand-in server, registers the Runs module
// and shows the module's control in a window. No licence service is stood in, so the module is registered
// as a configuration that needs no licence (isLicenseNeeded: false); nothing here grants one.
using System;
using System.Drawing;
using System.Windows.Forms;
using Dorvevia.TD.Client.Ota.Data;
using Dorvevia.TD.Client.UI.Api.Mvc;
using HP.TD.Services.Internal;
using QCClient.UI.PC.RunsView;

namespace RunsViewExample
{
    public static class Host
    {
        public static Form Start(string dataFile)
        {
            RunsViewModuleConfiguration configuration = new RunsViewModuleConfiguration("1", "PerformanceTesting", false);
            BaseMvcModule module = (BaseMvcModule)Activator.CreateInstance(configuration.ModuleType);
            Control moduleControl = module.CreateModuleControl(new ServiceManager(Connection.Load(dataFile)));
            moduleControl.Dock = DockStyle.Fill;
            Form window = new Form { Text = module.DisplayName, ClientSize = new Size(1100, 600) };
            window.Controls.Add(moduleControl);
            return window;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(Start(args.Length > 0 ? args[0] : "runs.tsv"));
        }
    }
}

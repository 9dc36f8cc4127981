/*
 * Registers the runs module with the client's MVC module framework. RunsViewModule binds to
 * RunsViewModuleControl and declares ILabRun as the only entity type it holds.
 * RunsViewModuleConfiguration gives the framework the module's display name, group, supported
 * types, order parameter and image. It is enabled under the ALM_WITH_PC_FEATURE feature name. The
 * configuration passes typeof(RunsViewModule) to its base constructor, which ties the two classes
 * together.
 */
using System;
using System.Collections.Generic;
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.Ota.PC.Api;
using Dorvevia.TD.Client.UI.Api.Mvc;
using Dorvevia.TD.Client.Library;
using HP.TD.Services.Internal;
using Dorvevia.TD.Client.UI.Api.Modules;
using System.Windows.Forms;
using Dorvevia.TD.Client.Library.Utils;
using IXVEVO.PC.QC.Common.Services;

namespace QCClient.UI.PC.RunsView
{
	public class RunsViewModule : BaseMvcModule<RunsViewModuleControl>
	{
        #region Rc-Reflection Required Methods

        protected override String GetDisplayName()
        {
            return Strings.ModuleDisplayName;
        }

        public override IList<Type> EntityTypesInModule
        {
            get
            {
                // A new list is built on every get, so a caller that changes it does not affect
                // later reads.
                List<Type> types = new List<Type>();
                types.Add(typeof(ILabRun));
                return types;
            }
        }

        #endregion
	}

    [FeatureName("ALM_WITH_PC_FEATURE")]
    public class RunsViewModuleConfiguration : BaseCommonConfiguration
    {
        private readonly string _groupId;
        /// <summary>
        /// The "-1" initializer is always overwritten, because the only constructor assigns
        /// whatever order it receives.
        /// </summary>
        private readonly string _order = "-1";

        public RunsViewModuleConfiguration(string order, string groupId, bool isLicenseNeeded) : base(Strings.ModuleDisplayName, typeof(RunsViewModule))
        {
            _order = order;
            _groupId = groupId;
            IsLicenseNeeded = isLicenseNeeded;
        }

        protected override string GetGroupId()
        {
            return _groupId;
        }

        protected override BaseList<Type> GetSupportedTypes()
        {
            // ILabRun is appended to the types the base configuration already reports rather than
            // replacing them.
            BaseList<Type> types = base.GetSupportedTypes();
            types.Add(typeof(ILabRun));
            return types;
        }

        protected override BaseDictionary<string, string> GetModuleParameters()
        {
            BaseDictionary<string, string> parameters = new BaseDictionary<string, string>();
            // The order is passed as a string under the ModuleOrder key and is not parsed here.
            parameters["ModuleOrder"] = _order;
            
            return parameters;
        }

        protected override string GetImageName()
        {
            return "Runs_REGULAR";
        }
    }
}

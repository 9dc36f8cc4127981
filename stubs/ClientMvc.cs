// Stand-in for the QC client's module registration, its MVC framework (modules, contexts, controllers,
// view factories and views), its service manager and its application state. The client finds a module's
// view factories in the module's assembly by reflection and shows the views whose factory takes the context.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorvevia.TD.Client.Library;
using Dorvevia.TD.Client.Library.Utils;
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.Ota.Data;
using Dorvevia.TD.Client.UI.Api;
using Dorvevia.TD.Client.UI.Api.Commands;
using Dorvevia.TD.Client.UI.Api.Mvc;
using Dorvevia.TD.Client.UI.Api.ResultGrids;
using Dorvevia.TD.Client.UI.Components.Core;
using Dorvevia.TD.Client.UI.Core;
using Dorvevia.TD.Client.UI.Core.Mvc;
using HP.TD.Services.Internal;
using Infragistics.Win.AppStyling.Runtime;
using IXVEVO.PC.QC.Common.Services;

namespace Dorvevia.TD.Client.Library
{
    public class BaseList<T> : List<T> { }
}

namespace Dorvevia.TD.Client.Library.Utils
{
    public class BaseDictionary<TKey, TValue> : Dictionary<TKey, TValue> { }
}

namespace Dorvevia.TD.Client.UI.Api.Modules
{
    [AttributeUsage(AttributeTargets.Class)]
    public class FeatureNameAttribute : Attribute
    {
        public FeatureNameAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>What a module registers with the client.</summary>
    public abstract class BaseCommonConfiguration
    {
        protected BaseCommonConfiguration(string displayName, Type moduleType)
        {
            DisplayName = displayName;
            ModuleType = moduleType;
        }

        public string DisplayName { get; }
        public Type ModuleType { get; }
        public bool IsLicenseNeeded { get; protected set; }
        public string FeatureName => ((FeatureNameAttribute)Attribute.GetCustomAttribute(GetType(), typeof(FeatureNameAttribute)))?.Name;
        public string GroupId => GetGroupId();
        public IList<Type> SupportedTypes => GetSupportedTypes();
        public IDictionary<string, string> ModuleParameters => GetModuleParameters();
        public string ImageName => GetImageName();

        protected abstract string GetGroupId();
        protected virtual BaseList<Type> GetSupportedTypes() { return new BaseList<Type>(); }
        protected abstract BaseDictionary<string, string> GetModuleParameters();
        protected abstract string GetImageName();
    }
}

namespace Dorvevia.TD.Client.UI.Api.Mvc
{
    public enum ViewKind { EntityTree, Details }

    public interface IMvcContext
    {
        string Name { get; }
        ServiceManager ServiceManager { get; }
    }

    public class MvcContext : IMvcContext
    {
        public MvcContext(string name, ServiceManager serviceManager)
        {
            Name = name;
            ServiceManager = serviceManager;
        }

        public string Name { get; }
        public ServiceManager ServiceManager { get; }
    }

    public class MvcController
    {
        public IBaseEntity CurrentEntity { get; set; }
    }

    public abstract class BaseMvcModule
    {
        public string DisplayName => GetDisplayName();
        protected abstract string GetDisplayName();
        public abstract IList<Type> EntityTypesInModule { get; }
        public abstract BaseMvcModuleControl CreateModuleControl(ServiceManager serviceManager);
    }

    public abstract class BaseMvcModule<TControl> : BaseMvcModule where TControl : BaseMvcModuleControl, new()
    {
        public override BaseMvcModuleControl CreateModuleControl(ServiceManager serviceManager)
        {
            TControl control = new TControl();
            control.ShowViews(this, new MvcContext(control.Context, serviceManager));
            return control;
        }
    }
}

namespace Dorvevia.TD.Client.UI.Api.ResultGrids
{
    /// <summary>A module's control: it shows the module's views for its context, filling it.</summary>
    public abstract class BaseMvcModuleControl : UserControl, ISupportInitialize
    {
        protected MenuPanel m_menuPanel = new MenuPanel();
        protected EditionsSupportExtender m_editionsSupportExtender = new EditionsSupportExtender();
        protected InboxControlStyler m_inboxControlStyler = new InboxControlStyler();

        protected BaseMvcModuleControl()
        {
            Controls.Add(m_menuPanel);
        }

        public abstract string Context { get; }
        public MvcController Controller { get; } = new MvcController();

        public void ShowViews(BaseMvcModule module, IMvcContext context)
        {
            foreach (BaseView view in BaseViewFactory.CreateViews(module.GetType().Assembly, context, Controller))
            {
                view.Control.Dock = DockStyle.Fill;
                Controls.Add(view.Control);
                view.Control.BringToFront();
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Dorvevia.TD.Client.UI.Core.Mvc
{
    public abstract class BaseViewFactory
    {
        public abstract bool IsTypeSupported(IBaseEntity candidate);
        public abstract bool IsContextSupported(IMvcContext context);
        public abstract ViewKind ViewKind { get; }
        public abstract BaseView CreateView();

        /// <summary>The views of the factories in the assembly that take the context.</summary>
        public static IEnumerable<BaseView> CreateViews(Assembly assembly, IMvcContext context, MvcController parentController)
        {
            foreach (Type type in assembly.GetTypes().Where(t => typeof(BaseViewFactory).IsAssignableFrom(t) && !t.IsAbstract))
            {
                BaseViewFactory factory = (BaseViewFactory)Activator.CreateInstance(type);
                if (factory.IsContextSupported(context))
                    yield return factory.CreateView().Attach(context, parentController);
            }
        }
    }

    public abstract class BaseViewFactory<TView> : BaseViewFactory where TView : BaseView, new()
    {
        public override BaseView CreateView() { return new TView(); }
    }

    public abstract class BaseView
    {
        public virtual string DisplayName => GetType().Name;
        public IMvcContext Context { get; private set; }
        public MvcController ParentController { get; private set; }
        public BaseViewControl Control { get; private set; }

        protected abstract BaseViewControl CreateControl();

        public BaseView Attach(IMvcContext context, MvcController parentController)
        {
            Context = context;
            ParentController = parentController;
            Control = CreateControl();
            Control.Attach(this);
            return this;
        }
    }

    public class BaseView<TControl> : BaseView where TControl : BaseViewControl, new()
    {
        protected override BaseViewControl CreateControl() { return new TControl(); }
    }

    public class EntityTreeViewHelper
    {
        public IListConfiguration ListConfiguration { get; } = new ListConfiguration();
    }

    /// <summary>A view that lists the entities of one type.</summary>
    public abstract class BaseLayoutView : BaseView
    {
        public abstract IFactory BaseFactory { get; }
        public EntityTreeViewHelper EntityTreeViewHelper { get; } = new EntityTreeViewHelper();
    }

    public class BaseLayoutView<TEntity, TControl> : BaseLayoutView where TEntity : IBaseEntity where TControl : BaseViewControl, new()
    {
        public override IFactory BaseFactory => Context.ServiceManager.Connection.GetFactory<TEntity>();
        protected override BaseViewControl CreateControl() { return new TControl(); }
    }
}

namespace Dorvevia.TD.Client.UI.Api
{
    public interface IBaseState
    {
        bool TryGetParameter<T>(string name, IFactory factory, ref T value, ref bool remembered);
        bool TrySetParameter<T>(string name, IFactory factory, T value, ref bool remembered);
    }

    /// <summary>Parameters kept in memory per name and entity type.</summary>
    public class BaseState : IBaseState
    {
        private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();

        public bool TryGetParameter<T>(string name, IFactory factory, ref T value, ref bool remembered)
        {
            if (!_parameters.TryGetValue(Key(name, factory), out object stored))
                return false;
            value = (T)stored;
            remembered = true;
            return true;
        }

        public bool TrySetParameter<T>(string name, IFactory factory, T value, ref bool remembered)
        {
            _parameters[Key(name, factory)] = value;
            remembered = true;
            return true;
        }

        private static string Key(string name, IFactory factory)
        {
            return name + "/" + factory.Metadata.EntityName;
        }
    }

    public interface IStateProvider
    {
        IBaseState State { get; }
    }

    public class ClientApplication
    {
        public IBaseState State { get; } = new BaseState();
    }

    public interface IApplicationService
    {
        ClientApplication Application { get; }
    }

    public class ApplicationService : IApplicationService
    {
        public ClientApplication Application { get; } = new ClientApplication();
    }
}

namespace HP.TD.Services.Internal
{
    /// <summary>The client's services for one connection.</summary>
    public class ServiceManager
    {
        private readonly IApplicationService _applicationService = new ApplicationService();

        public ServiceManager(Connection connection) { Connection = connection; }

        public Connection Connection { get; }

        public T GetService<T>() where T : class
        {
            if (typeof(T) == typeof(IEventLogService))
                return (T)(object)new EventLogService(Connection);
            return _applicationService as T;
        }
    }
}

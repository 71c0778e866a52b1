// Stand-in for the portal.
using Microsoft.AspNetCore.Mvc;
using SERP.PortalModules.Base.Business;
using SERP.PortalMng.Business;
using Weikio.PluginFramework.Abstractions;

// Runs an MVC app whose default route passes the moduleViewModel request value to the Banner view
// component, with the empty Portal class registered for both interfaces.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddMvc().Services.AddSingleton<IPluginCatalog, Portal>().AddSingleton<IPortalSettingService, Portal>();
var app = builder.Build();
app.MapDefaultControllerRoute();
app.Run();

public class Portal : IPluginCatalog, IPortalSettingService { }

public class HomeController : Controller
{
    public IActionResult Index(string moduleViewModel)
    {
        return ViewComponent("Banner", new { moduleViewModel });
    }
}

namespace SERP.PortalModules.Base.Business { public record ModuleViewModel(string View, string Content); }
namespace SERP.PortalMng.Business { public interface IPortalSettingService { } }
namespace Weikio.PluginFramework.Abstractions { public interface IPluginCatalog { } }

namespace SERP.PortalModules.Base
{
    public abstract class BaseModuleComponent : ViewComponent
    {
        protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService)
        {
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        protected Task<ModuleViewModel> Process(string moduleViewModel)
        {
            return Task.FromResult(System.Text.Json.JsonSerializer.Deserialize<ModuleViewModel>(moduleViewModel));
        }

        protected string GetViewPath(ModuleViewModel model, string module, string defaultView)
        {
            return $"~/{module}/{model.View ?? defaultView}";
        }
    }
}

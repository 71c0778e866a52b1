/*
 * Renders a banner section: the incoming string is passed to the inherited Process step to build a
 * model, then a view path is chosen from that model and the view is returned with it.
 */
using Microsoft.AspNetCore.Mvc;
using SERP.PortalModules.Base;
using SERP.PortalModules.Base.Business;
using SERP.PortalMng.Business;
using Weikio.PluginFramework.Abstractions;

namespace SERP.PortalModules.Banner.Banner;

public class BannerViewComponent : BaseModuleComponent
{
    public BannerViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService) : base(serviceProvider, pluginCatalog, portalSettingService)
    {
    }

    public override async Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
    {
        var model = await Process(moduleViewModel);
        // Must follow Process, since the chosen view path depends on the model it returns.
        var viewPath = GetViewPath(model, "Banner", "BannerDefault.cshtml");
        return View(viewPath, model);
    }
}

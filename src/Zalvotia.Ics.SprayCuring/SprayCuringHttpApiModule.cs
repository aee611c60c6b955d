/*
 * Registers this assembly's controllers with ASP.NET Core MVC and links the module's localization
 * to the ABP UI texts. It depends on the application contracts module and the ABP MVC module.
 */
using Localization.Resources.AbpUi;
using Zalvotia.Ics.SprayCuring.Localization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SprayCuring;

[DependsOn(
    typeof(SprayCuringApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class SprayCuringHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // Runs before services are configured, so that MVC discovers the controllers in this
        // assembly; without it the endpoints would not be registered.
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(SprayCuringHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // With AbpUiResource added as a base, any key missing from SprayCuringResource is
            // looked up there.
            options.Resources
                .Get<SprayCuringResource>()
                .AddBaseTypes(typeof(AbpUiResource));
        });
    }
}

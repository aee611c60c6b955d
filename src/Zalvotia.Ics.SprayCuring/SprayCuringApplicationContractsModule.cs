/*
 * Registers SprayCuringResource as a localization resource while services are configured, with
 * nothing further attached to it.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Zalvotia.Ics.SprayCuring.Localization;

namespace Zalvotia.Ics.SprayCuring;

public class SprayCuringApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context) =>
        Configure<AbpLocalizationOptions>(options => options.Resources.Add<SprayCuringResource>());
}

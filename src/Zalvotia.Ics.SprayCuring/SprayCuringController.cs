/*
 * Serves as the base class for this module's controllers. Setting LocalizationResource in the
 * constructor makes the inherited localizer resolve text from SprayCuringResource.
 */
using Zalvotia.Ics.SprayCuring.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.SprayCuring;

public abstract class SprayCuringController : AbpController
{
    protected SprayCuringController()
    {
        LocalizationResource = typeof(SprayCuringResource);
    }
}

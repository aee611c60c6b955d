/*
 * Empty marker type that names this module's localization resource.
 */
namespace Zalvotia.Ics.SprayCuring.Localization;

public class SprayCuringResource;

/*
 * Marker type that names the Helmet localization resource and has no members.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Helmet.Localization;

[LocalizationResourceName("Helmet")]
public class HelmetResource
{

}

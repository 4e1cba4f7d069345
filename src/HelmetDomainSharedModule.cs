/*
 * Registers this module's embedded files and its localization resource with Chinese as the default
 * culture, and localizes Helmet error codes.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Helmet.Localization;

namespace Zalvotia.Ics.Helmet;

/// <summary>
/// The validation module supplies AbpValidationResource, which the localization setup below uses as
/// a base.
/// </summary>
[DependsOn(typeof(AbpValidationModule))]
public class HelmetDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<HelmetDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // Helmet texts inherit validation texts, and its JSON files are read from the embedded
            // path registered above.
            options.Resources
                .Add<HelmetResource>("zh-Hans")
                .AddBaseTypes(
                    typeof(AbpValidationResource)
                ).AddVirtualJson("/Localization/Helmet");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes in the Helmet namespace are localized from HelmetResource.
            options.MapCodeNamespace("Helmet", typeof(HelmetResource));
        });
    }
}

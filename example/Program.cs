/*
 * Starts the helmet shared module and prints the default culture and first base type of its
 * localization resource, the JSON files under that resource's virtual path in each file set, and
 * the type mapped to the Helmet error code namespace, then echoes one record from standard input
 * through JSON.
 */
using System;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Helmet;
using Zalvotia.Ics.Helmet.Localization;
using Zalvotia.Ics.Helmet.Records.Etos;

using var application = AbpApplicationFactory.Create<HelmetDomainSharedModule>();
application.Initialize();
var services = application.ServiceProvider;
// The indexer needs the module to have registered HelmetResource, and the base type printed next
// needs at least one entry.
var resource = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources[typeof(HelmetResource)];
Console.WriteLine($"Default culture: {resource.DefaultCultureName}");
Console.WriteLine($"Base type: {resource.BaseResourceTypes[0].Name}");
foreach (var fileSet in services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets)
{
    foreach (var file in fileSet.GetDirectoryContents(resource.VirtualJsonPath))
    {
        Console.WriteLine($"JSON file: {file.Name}");
    }
}
var mappings = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
Console.WriteLine($"Helmet error codes: {mappings["Helmet"].Name}");
// All of standard input is read as a single JSON record and written back in serializer form, so
// fields the input leaves out come back at their default values.
Console.WriteLine(JsonSerializer.Serialize(JsonSerializer.Deserialize<HelmetRecordEto>(Console.In.ReadToEnd())));

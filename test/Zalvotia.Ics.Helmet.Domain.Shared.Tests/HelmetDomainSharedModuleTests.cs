/*
 * Two xUnit facts check how the helmet shared module is wired and how the record event type reads
 * JSON. The first starts the module and asserts that HelmetResource defaults to zh-Hans and has
 * the validation resource as its single base type, which must also be registered in its own right.
 * It also asserts that some file set holds a JSON file for that culture and that the Helmet error
 * code namespace maps to HelmetResource. The second deserializes a partial record and checks both
 * the given fields and the left-out ones.
 */
using System;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.MultiTenancy;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.Helmet.Localization;
using Zalvotia.Ics.Helmet.Records.Etos;

namespace Zalvotia.Ics.Helmet.Tests
{
    public class HelmetDomainSharedModuleTests
    {
        [Fact]
        public void Module_Configures_Helmet_Resource_Files_And_Error_Codes()
        {
            using var application = AbpApplicationFactory.Create<HelmetDomainSharedModule>();
            application.Initialize();
            var services = application.ServiceProvider;
            var resources = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources;
            var resource = resources[typeof(HelmetResource)];
            Assert.Equal("zh-Hans", resource.DefaultCultureName);
            Assert.Equal(typeof(AbpValidationResource), Assert.Single(resource.BaseResourceTypes));
            Assert.Contains(typeof(AbpValidationResource), resources.Keys);
            var fileSets = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
            // The file path is the virtual folder plus the culture, for example
            // VirtualJsonPath/zh-Hans.json, and only one file set needs to contain it.
            Assert.Contains(fileSets, f => f.GetFileInfo($"{resource.VirtualJsonPath}/{resource.DefaultCultureName}.json").Exists);
            var mappings = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
            Assert.Equal(typeof(HelmetResource), mappings["Helmet"]);
            Assert.Equal("Helmet", typeof(HelmetResource).GetCustomAttribute<LocalizationResourceNameAttribute>().Name);
        }

        [Fact]
        public void Record_Read_From_Json_Keeps_Defaults_Of_Left_Out_Fields()
        {
            var tenantId = Guid.NewGuid();
            var record = JsonSerializer.Deserialize<HelmetRecordEto>($"{{\"TenantId\":\"{tenantId}\",\"DeviceNo\":\"HM-1\",\"Lat\":23.1}}");
            // TenantId is read through IMultiTenant, so the record type has to implement that
            // interface.
            Assert.Equal(tenantId, ((IMultiTenant)record).TenantId);
            Assert.Equal("HM-1", record.DeviceNo);
            Assert.Equal(23.1, record.Lat);
            // RecordTime and ClientId are missing from the JSON, so they stay at their default
            // values.
            Assert.Equal(DateTime.MinValue, record.RecordTime);
            Assert.Equal(Guid.Empty, record.ClientId);
        }
    }
}

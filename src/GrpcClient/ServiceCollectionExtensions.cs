/*
 * Registers the five gRPC clients of the automation service and the five providers that wrap them,
 * all sharing one set of caller-supplied settings. The configure delegate runs once, at
 * registration, on a local options object. Every client's configuration lambda then copies the
 * endpoint and key values from that same object, so all five clients reach the same endpoint with
 * the same keys.
 */
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Automation.GrpcClient.Abstractions;
using Tobacco.Automation.GrpcClient.Providers;
using Tobacco.Automation.GrpcProviders;
using Yangtao.Hosting.GrpcClient;
using Yangtao.Hosting.GrpcClient.Options;
using Yangtao.Hosting.GrpcCore.Options;

namespace Tobacco.Automation.GrpcClient;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddTobaccoAutomationGrpcClient(this IServiceCollection services, Action<GrpcClientOptions> action)
    {
        GrpcClientOptions clientOptions = new GrpcClientOptions();
        // A null action throws here, before anything is registered.
        action(clientOptions);

        services.AddGrpcClientService<TobaccoAutomationTaskGrpcProvider.TobaccoAutomationTaskGrpcProviderClient>(options => SetClientOptions(options, clientOptions));
        services.AddGrpcClientService<TobaccoAutomationOrderTaskGrpcProvider.TobaccoAutomationOrderTaskGrpcProviderClient>(options => SetClientOptions(options, clientOptions));
        services.AddGrpcClientService<TobaccoAutomationCompanyTaskGrpcProvider.TobaccoAutomationCompanyTaskGrpcProviderClient>(options => SetClientOptions(options, clientOptions));
        services.AddGrpcClientService<TobaccoAutomationPurchaseScheduleTaskGrpcProvider.TobaccoAutomationPurchaseScheduleTaskGrpcProviderClient>(options => SetClientOptions(options, clientOptions));
        services.AddGrpcClientService<TobaccoAutomationSubmitTaskGrpcProvider.TobaccoAutomationSubmitTaskGrpcProviderClient>(options => SetClientOptions(options, clientOptions));

        // Providers are singletons, so each keeps the client instance it was given for the life of
        // the container.
        services.AddSingleton<IAutomationTaskProvider, AutomationTaskProvider>();
        services.AddSingleton<IOrderTaskProvider, OrderTaskProvider>();
        services.AddSingleton<ICompanyTaskProvider, CompanyTaskProvider>();
        services.AddSingleton<ISubmitTaskProvider, SubmitTaskProvider>();
        services.AddSingleton<IPurchaseScheduleTaskProvider, PurchaseScheduleTaskProvider>();
        return services;
    }

    /// <summary>
    /// Copies the endpoint and the Iv and SecurityKey pair into one client's options, and switches
    /// off both the authentication interceptor and request signing for every client.
    /// </summary>
    private static void SetClientOptions(Yangtao.Hosting.GrpcClient.Options.GrpcClientOptions options, GrpcClientOptions clientOptions)
    {
        options.Endpoint = clientOptions.Endpoint;
        options.UseAuthenticationGrpcClientInterceptor = false;
        options.SignAuthenticationType = SignAuthenticationType.None;
        options.AesSignOptions = new AesSignOptions
        {
            Iv = clientOptions.Iv,
            SecurityKey = clientOptions.SecurityKey
        };
    }
}

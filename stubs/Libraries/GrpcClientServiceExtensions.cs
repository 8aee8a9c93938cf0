/*
 * Stand-in for the Yangtao.Hosting.GrpcClient library, which no registry serves: registers a typed
 * gRPC client through Grpc.Net.ClientFactory, at the options' Endpoint.
 */
using Microsoft.Extensions.DependencyInjection;
using Yangtao.Hosting.GrpcClient.Options;

namespace Yangtao.Hosting.GrpcClient;

public static class GrpcClientServiceExtensions
{
    public static IServiceCollection AddGrpcClientService<TClient>(this IServiceCollection services, Action<GrpcClientOptions> action)
        where TClient : class
    {
        GrpcClientOptions options = new GrpcClientOptions();
        action(options);
        services.AddGrpcClient<TClient>(o => o.Address = new Uri(options.Endpoint));
        return services;
    }
}

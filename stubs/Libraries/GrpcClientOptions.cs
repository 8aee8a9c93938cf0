/*
 * Stand-in for the options of the Yangtao.Hosting.GrpcClient library, which no registry serves.
 * Only Endpoint is used; the interceptor and signing settings are kept as given.
 */
using Yangtao.Hosting.GrpcCore.Options;

namespace Yangtao.Hosting.GrpcClient.Options;

public class GrpcClientOptions
{
    public string Endpoint { get; set; }

    public bool UseAuthenticationGrpcClientInterceptor { get; set; }

    public SignAuthenticationType SignAuthenticationType { get; set; }

    public AesSignOptions AesSignOptions { get; set; }
}

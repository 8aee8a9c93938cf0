/*
 * Stand-in for the request-signing options of the Yangtao.Hosting.GrpcCore library, which no
 * registry serves; the client sets signing off.
 */
namespace Yangtao.Hosting.GrpcCore.Options;

public enum SignAuthenticationType
{
    None
}

public class AesSignOptions
{
    public string Iv { get; set; }

    public string SecurityKey { get; set; }
}

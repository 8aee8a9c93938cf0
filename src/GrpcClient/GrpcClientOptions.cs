/*
 * Holds the caller's settings for AddTobaccoAutomationGrpcClient, which hands them to each of the
 * five gRPC clients.
 */
namespace Tobacco.Automation.GrpcClient;

public class GrpcClientOptions
{
    /// <summary>
    /// The automation service's address, such as http://127.0.0.1:5000.
    /// </summary>
    public string Endpoint { get; set; }

    public string Iv { get; set; }

    public string SecurityKey { get; set; }
}

/*
 * Starts the stand-in automation service in-process on a free loopback port with small test data,
 * and registers the client against it as a caller does.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Automation.GrpcClient;
using Tobacco.Automation.StandIn;
using Xunit;

namespace Tobacco.Automation.Tests;

public class StandInFixture : IAsyncLifetime
{
    /// <summary>
    /// The date of S1's order, so that it is today's order.
    /// </summary>
    public static readonly long Now = DateTimeOffset.Now.ToUnixTimeSeconds();

    private WebApplication _app;

    public ShopStore Store => _app.Services.GetRequiredService<ShopStore>();

    public IServiceProvider Services { get; private set; }

    public async Task InitializeAsync()
    {
        string dataFile = Path.GetTempFileName();
        await File.WriteAllTextAsync(dataFile, Data);
        _app = Program.Build([dataFile, "--urls", "http://127.0.0.1:0"]);
        await _app.StartAsync();
        Services = new ServiceCollection()
            .AddTobaccoAutomationGrpcClient(options => options.Endpoint = _app.Urls.First())
            .BuildServiceProvider();
    }

    public async Task DisposeAsync() => await _app.DisposeAsync();

    // S1's order states a quantity and total that its lines don't sum to; S2 is the shop that
    // submits; S3 has no orders.
    private static string Data => $$$"""
        {"Shops": [
          {"Company": {"CompanyCode": "S1", "CompanyName": "Shop One", "CurrentGrade": "十档", "CurrentLevel": 10},
           "Accounts": [{"Account": "one", "Password": "pw1"}, {"Account": "mover", "Password": "pwm"}],
           "Orders": [{"OrderCode": "O1", "CompanyCode": "S1", "OrderDate": {{{Now}}}, "OrderQuantity": 1, "TotalAmount": 1,
                       "Products": [{"ProductCode": "P1", "OfficialWholesalePrice": 10, "OrderQuantity": 2},
                                    {"ProductCode": "P2", "OfficialWholesalePrice": 5.5, "OrderQuantity": 4}]}],
           "PurchaseSchedule": {"SubmitOrderTime": 1797552000, "SubmitOrderDeadline": 1797588000, "BelongingMonth": 1796054400},
           "SubmitData": {"CompanyCode": "S1", "PickedTime": 1797555600, "PurchaseStrategy": "按需订货", "RetryCount": 2,
                          "Products": [{"ProductCode": "P1", "OfficialWholesalePrice": 10, "RecoveryPrice": 12, "AvailableQuantity": 5, "OrderQuantity": 3}]}},
          {"Company": {"CompanyCode": "S2", "CompanyName": "Shop Two"}, "Accounts": [{"Account": "two", "Password": "pw2"}],
           "SubmitData": {"CompanyCode": "S2", "Products": [{"ProductCode": "P1", "OfficialWholesalePrice": 10, "OrderQuantity": 1}]}},
          {"Company": {"CompanyCode": "S3", "CompanyName": "Shop Three"}}
        ]}
        """;
}

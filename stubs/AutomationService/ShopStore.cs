/*
 * Stand-in for the automation service: the shops read from its data file and the tasks published
 * to it, held in memory; nothing outlives the process. Calls are served one after another, as the
 * example and the tests make them.
 */
using Tobacco.Automation.GrpcProviders;

namespace Tobacco.Automation.StandIn;

public class ShopStore
{
    private readonly List<Shop> _shops;

    /// <summary>
    /// The tasks published since the start, in order.
    /// </summary>
    public List<PublishTaskRequest> Tasks { get; } = new();

    public ShopStore(string dataFile)
    {
        _shops = ShopList.Parser.ParseJson(File.ReadAllText(dataFile)).Shops.ToList();
    }

    public Shop Find(string companyCode) => _shops.FirstOrDefault(shop => shop.Company.CompanyCode == companyCode);

    /// <summary>
    /// The shop that the account belongs to, or null.
    /// </summary>
    public Shop FindByAccount(string account) => _shops.FirstOrDefault(shop => shop.Accounts.Any(a => a.Account == account));

    public static TaskError UnknownShop(string companyCode) => new() { Message = $"No shop with code {companyCode}" };
}

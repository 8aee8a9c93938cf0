/*
 * Stand-in for the automation service's ordering windows: answers a shop's window from the data
 * file.
 */
using Grpc.Core;
using Tobacco.Automation.GrpcModels;
using Tobacco.Automation.GrpcProviders;

namespace Tobacco.Automation.StandIn;

public class PurchaseScheduleTaskService(ShopStore store) : TobaccoAutomationPurchaseScheduleTaskGrpcProvider.TobaccoAutomationPurchaseScheduleTaskGrpcProviderBase
{
    public override Task<PurchaseScheduleResponse> GetPurchaseSchedule(CompanyBaseInfo request, ServerCallContext context)
    {
        Shop shop = store.Find(request.CompanyCode);
        return Task.FromResult(shop == null
            ? new PurchaseScheduleResponse { Error = ShopStore.UnknownShop(request.CompanyCode) }
            : new PurchaseScheduleResponse { Result = shop.PurchaseSchedule });
    }
}

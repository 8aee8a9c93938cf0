/*
 * Stand-in for the automation service's orders: answers a shop's orders from the data file, and
 * its order dated today.
 */
using Grpc.Core;
using Tobacco.Automation.GrpcModels;
using Tobacco.Automation.GrpcProviders;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Automation.StandIn;

public class OrderTaskService(ShopStore store) : TobaccoAutomationOrderTaskGrpcProvider.TobaccoAutomationOrderTaskGrpcProviderBase
{
    public override Task<PurchaseOrdersResponse> GetOrders(CompanyBaseInfo request, ServerCallContext context)
    {
        Shop shop = store.Find(request.CompanyCode);
        return Task.FromResult(shop == null
            ? new PurchaseOrdersResponse { Error = ShopStore.UnknownShop(request.CompanyCode) }
            : new PurchaseOrdersResponse { Result = new PurchaseOrders { Orders = { shop.Orders } } });
    }

    /// <summary>
    /// The latest of the shop's orders whose OrderDate falls today.
    /// </summary>
    public override Task<PurchaseOrderResponse> GetTodayOrder(CompanyBaseInfo request, ServerCallContext context)
    {
        Shop shop = store.Find(request.CompanyCode);
        if (shop == null) return Task.FromResult(new PurchaseOrderResponse { Error = ShopStore.UnknownShop(request.CompanyCode) });
        PurchaseOrderModel order = shop.Orders.LastOrDefault(o => o.OrderDate.ToDateTimeForSeconds().Date == DateTime.Today);
        return Task.FromResult(order == null
            ? new PurchaseOrderResponse { Error = new TaskError { Message = $"Shop {request.CompanyCode} has no order today" } }
            : new PurchaseOrderResponse { Result = order });
    }
}

/*
 * Stand-in for the automation service's ordering: answers a shop's order data, and submits it by
 * recording today's order from the products that have a quantity.
 */
using Grpc.Core;
using Tobacco.Automation.GrpcModels;
using Tobacco.Automation.GrpcProviders;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Automation.StandIn;

public class SubmitTaskService(ShopStore store) : TobaccoAutomationSubmitTaskGrpcProvider.TobaccoAutomationSubmitTaskGrpcProviderBase
{
    public override Task<SubmitResponse> GetSubmitData(CompanyBaseInfo request, ServerCallContext context)
    {
        Shop shop = store.Find(request.CompanyCode);
        return Task.FromResult(shop == null
            ? new SubmitResponse { Error = ShopStore.UnknownShop(request.CompanyCode) }
            : new SubmitResponse { Result = shop.SubmitData });
    }

    public override Task<SubmitResponse> SubmitOrder(CompanyBaseInfo request, ServerCallContext context)
    {
        Shop shop = store.Find(request.CompanyCode);
        if (shop == null) return Task.FromResult(new SubmitResponse { Error = ShopStore.UnknownShop(request.CompanyCode) });
        DateTime now = DateTime.Now;
        shop.SubmitData.SubmitTime = now.ToUnixTimeSeconds();
        PurchaseOrderModel order = new()
        {
            OrderCode = $"{shop.Company.CompanyCode}-{now:yyyyMMddHHmmss}",
            CompanyCode = shop.Company.CompanyCode,
            OrderDate = shop.SubmitData.SubmitTime
        };
        order.Products.AddRange(shop.SubmitData.Products.Where(p => p.OrderQuantity > 0).Select(p => new PurchaseOrderProductModel
        {
            ProductCode = p.ProductCode,
            ProductName = p.ProductName,
            OfficialWholesalePrice = p.OfficialWholesalePrice,
            OrderQuantity = p.OrderQuantity,
            BoxBarCode = p.BoxBarCode
        }));
        order.OrderQuantity = order.Products.Sum(p => p.OrderQuantity);
        order.TotalAmount = order.Products.Sum(p => p.OfficialWholesalePrice * p.OrderQuantity);
        shop.Orders.Add(order);
        return Task.FromResult(new SubmitResponse { Result = shop.SubmitData });
    }
}

/*
 * Reads a shop's past orders and today's submitted order, turning each reply into PurchaseOrder
 * objects wrapped in a task result, with reply errors becoming failed results.
 */
using Yangtao.Hosting.Extensions;
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcClient.Abstractions;
using Tobacco.Automation.GrpcClient.Models;
using Tobacco.Automation.GrpcProviders;
using Tobacco.Company.Abstractions;

namespace Tobacco.Automation.GrpcClient.Providers;

internal class OrderTaskProvider : IOrderTaskProvider
{
    private readonly TobaccoAutomationOrderTaskGrpcProvider.TobaccoAutomationOrderTaskGrpcProviderClient _orderTaskProvider;

    public OrderTaskProvider(TobaccoAutomationOrderTaskGrpcProvider.TobaccoAutomationOrderTaskGrpcProviderClient orderTaskProvider)
    {
        _orderTaskProvider = orderTaskProvider;
    }

    public async Task<ITaskResult<IEnumerable<IPurchaseOrder>>> GetOrdersAsync(ICompany company)
    {
        PurchaseOrdersResponse response = await _orderTaskProvider.GetOrdersAsync(company.GetCompany());
        if (response.Error != null) return TaskResult<IEnumerable<IPurchaseOrder>>.Fail(response.Error.Message);
        // An empty order list counts as failure, so a successful result always holds at least one
        // order.
        if (response.Result.Orders.IsNullOrEmpty()) return TaskResult<IEnumerable<IPurchaseOrder>>.Fail("订单是空的");
        // The Select is lazy: PurchaseOrder objects are built each time the caller enumerates the
        // result, and each enumeration creates new instances.
        var orders = response.Result.Orders.Select(a => new PurchaseOrder(a));
        return TaskResult<IEnumerable<IPurchaseOrder>>.Success(orders);
    }

    public async Task<ITaskResult<IPurchaseOrder>> GetTodaySubmitedOrderAsync(ICompany company)
    {
        // Unlike the list call, there is no emptiness check here; any Result is converted.
        PurchaseOrderResponse response = await _orderTaskProvider.GetTodayOrderAsync(company.GetCompany());
        if (response.Error != null) return TaskResult<IPurchaseOrder>.Fail(response.Error.Message);
        return TaskResult<IPurchaseOrder>.Success(new PurchaseOrder(response.Result));
    }
}

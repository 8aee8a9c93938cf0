/*
 * Declares how shop software reads a shop's orders and the order it submitted today.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Company.Abstractions;

namespace Tobacco.Automation.GrpcClient.Abstractions;

public interface IOrderTaskProvider
{
    /// <summary>
    /// An empty order list is a failed result.
    /// </summary>
    Task<ITaskResult<IEnumerable<IPurchaseOrder>>> GetOrdersAsync(ICompany company);

    Task<ITaskResult<IPurchaseOrder>> GetTodaySubmitedOrderAsync(ICompany company);
}

/*
 * Declares how shop software reads a shop's order data and submits its order.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Company.Abstractions;

namespace Tobacco.Automation.GrpcClient.Abstractions;

public interface ISubmitTaskProvider
{
    Task<ITaskResult<ISubmitData>> GetSubmitDataAsync(ICompany company);

    /// <summary>
    /// Submits the shop's order, answering its order data as submitted.
    /// </summary>
    Task<ITaskResult<ISubmitData>> SubmitAsync(ICompany company);
}

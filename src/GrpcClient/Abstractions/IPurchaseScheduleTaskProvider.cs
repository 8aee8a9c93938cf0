/*
 * Declares how shop software reads a shop's ordering window.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Company.Abstractions;

namespace Tobacco.Automation.GrpcClient.Abstractions;

public interface IPurchaseScheduleTaskProvider
{
    Task<ITaskResult<IPurchaseSchedule>> GetPurchaseScheduleAsync(ICompany company);
}

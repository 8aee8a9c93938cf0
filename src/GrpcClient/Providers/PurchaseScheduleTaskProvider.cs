/*
 * Fetches a shop's ordering window by sending the request message built by company.GetCompany(),
 * then turns the reply into a PurchaseSchedule.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcClient.Abstractions;
using Tobacco.Automation.GrpcClient.Models;
using Tobacco.Automation.GrpcProviders;
using Tobacco.Company.Abstractions;

namespace Tobacco.Automation.GrpcClient.Providers;

internal class PurchaseScheduleTaskProvider : IPurchaseScheduleTaskProvider
{
    private readonly TobaccoAutomationPurchaseScheduleTaskGrpcProvider.TobaccoAutomationPurchaseScheduleTaskGrpcProviderClient _scheduleProvider;

    public PurchaseScheduleTaskProvider(TobaccoAutomationPurchaseScheduleTaskGrpcProvider.TobaccoAutomationPurchaseScheduleTaskGrpcProviderClient scheduleProvider)
    {
        _scheduleProvider = scheduleProvider;
    }

    public async Task<ITaskResult<IPurchaseSchedule>> GetPurchaseScheduleAsync(ICompany company)
    {
        PurchaseScheduleResponse response = await _scheduleProvider.GetPurchaseScheduleAsync(company.GetCompany());
        // A reply with an Error becomes a failed result holding its message. Otherwise the Result
        // is converted, and the PurchaseSchedule constructor turns its timestamps into DateTime
        // values.
        if (response.Error != null) return TaskResult<IPurchaseSchedule>.Fail(response.Error.Message);
        return TaskResult<IPurchaseSchedule>.Success(new PurchaseSchedule(response.Result));
    }
}

/*
 * Reads and submits a shop's order data through the submit gRPC client. Both methods send the
 * shop's request message and fail with the reply's error message when one is set. Otherwise they
 * wrap the Result in a SubmitData.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcClient.Abstractions;
using Tobacco.Automation.GrpcClient.Models;
using Tobacco.Automation.GrpcProviders;
using Tobacco.Company.Abstractions;

namespace Tobacco.Automation.GrpcClient.Providers;

public class SubmitTaskProvider : ISubmitTaskProvider
{
    private readonly TobaccoAutomationSubmitTaskGrpcProvider.TobaccoAutomationSubmitTaskGrpcProviderClient _submitTaskProvider;

    public SubmitTaskProvider(TobaccoAutomationSubmitTaskGrpcProvider.TobaccoAutomationSubmitTaskGrpcProviderClient submitTaskProvider)
    {
        _submitTaskProvider = submitTaskProvider;
    }

    /// <summary>
    /// Calls GetSubmitDataAsync; SubmitAsync below differs only in calling SubmitOrderAsync, and
    /// both yield the same SubmitData shape.
    /// </summary>
    public async Task<ITaskResult<ISubmitData>> GetSubmitDataAsync(ICompany company)
    {
        SubmitResponse response = await _submitTaskProvider.GetSubmitDataAsync(company.GetCompany());
        if (response.Error != null) return TaskResult<ISubmitData>.Fail(response.Error.Message);
        return TaskResult<ISubmitData>.Success(new SubmitData(response.Result));
    }

    public async Task<ITaskResult<ISubmitData>> SubmitAsync(ICompany company)
    {
        SubmitResponse response = await _submitTaskProvider.SubmitOrderAsync(company.GetCompany());
        if (response.Error != null) return TaskResult<ISubmitData>.Fail(response.Error.Message);
        return TaskResult<ISubmitData>.Success(new SubmitData(response.Result));
    }
}

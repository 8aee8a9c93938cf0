/*
 * Signs in shop accounts and reads shop details through the company gRPC client. Each reading
 * method sends one request and returns a failed result carrying the service's error message when
 * the reply has an Error. Otherwise it copies the reply's Result into a CompanyInfo and returns it
 * as a success.
 */
using System.Threading.Tasks;
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcClient.Abstractions;
using Tobacco.Automation.GrpcClient.Models;
using Tobacco.Automation.GrpcModels;
using Tobacco.Automation.GrpcProviders;
using Tobacco.Company.Abstractions;

namespace Tobacco.Automation.GrpcClient.Providers;

internal class CompanyTaskProvider : ICompanyTaskProvider
{
    private readonly TobaccoAutomationCompanyTaskGrpcProvider.TobaccoAutomationCompanyTaskGrpcProviderClient _companyTaskProvider;

    public CompanyTaskProvider(TobaccoAutomationCompanyTaskGrpcProvider.TobaccoAutomationCompanyTaskGrpcProviderClient companyTaskProvider)
    {
        _companyTaskProvider = companyTaskProvider;
    }

    /// <summary>
    /// Sends only the account and password, using the AuthenticationAsync call; the overload below
    /// uses a different call and message.
    /// </summary>
    public async Task<ITaskResult<ICompanyInfo>> AuthenticationAsync(string account, string password)
    {
        CompanyAccountModel request = new CompanyAccountModel
        {
            Account = account,
            Password = password
        };
        CompanyResponse response = await _companyTaskProvider.AuthenticationAsync(request);
        // A set Error wins even if a Result is also present. With no Error, the code relies on the
        // service having set Result, since the CompanyInfo constructor reads its fields.
        if (response.Error != null) return TaskResult<ICompanyInfo>.Fail(response.Error.Message);
        return TaskResult<ICompanyInfo>.Success(new CompanyInfo(response.Result));
    }

    /// <summary>
    /// Adds the known shop's code and name to the credentials and uses the AuthenticateAsync call
    /// instead.
    /// </summary>
    public async Task<ITaskResult<ICompanyInfo>> AuthenticationAsync(ICompany company, string account, string password)
    {
        CompanyAuthenticateRequest request = new CompanyAuthenticateRequest
        {
            CompanyCode = company.CompanyCode,
            CompanyName = company.CompanyName,
            Account = account,
            Password = password
        };
        var response = await _companyTaskProvider.AuthenticateAsync(request);
        if (response.Error != null) return TaskResult<ICompanyInfo>.Fail(response.Error.Message);
        return TaskResult<ICompanyInfo>.Success(new CompanyInfo(response.Result));
    }

    public async Task<ITaskResult<ICompanyInfo>> GetCompanyInfoAsync(ICompany company)
    {
        CompanyResponse response = await _companyTaskProvider.GetCompanyAsync(company.GetCompany());
        if (response.Error != null) return TaskResult<ICompanyInfo>.Fail(response.Error.Message);
        return TaskResult<ICompanyInfo>.Success(new CompanyInfo(response.Result));
    }

    /// <summary>
    /// Sends the account and company code. The reply is awaited but never checked, so only an
    /// exception from the gRPC call tells the caller that it failed.
    /// </summary>
    public async Task UpdateCompanyAccountAsync(string account, string companyCode)
    {
        CompanyAccountRequest request = new CompanyAccountRequest
        {
            Account = account,
            CompanyCode = companyCode
        };
        await _companyTaskProvider.UpdateCompanyAccountAsync(request);
    }
}

/*
 * Declares how shop software signs in shop accounts, reads a shop's details and moves an account
 * to another shop.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Company.Abstractions;

namespace Tobacco.Automation.GrpcClient.Abstractions;

public interface ICompanyTaskProvider
{
    /// <summary>
    /// Signs in with an account and password, answering the account's shop.
    /// </summary>
    Task<ITaskResult<ICompanyInfo>> AuthenticationAsync(string account, string password);

    /// <summary>
    /// Signs in with an account and password for a known shop.
    /// </summary>
    Task<ITaskResult<ICompanyInfo>> AuthenticationAsync(ICompany company, string account, string password);

    Task<ITaskResult<ICompanyInfo>> GetCompanyInfoAsync(ICompany company);

    /// <summary>
    /// Moves the account to the shop with the given code.
    /// </summary>
    Task UpdateCompanyAccountAsync(string account, string companyCode);
}

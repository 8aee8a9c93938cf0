/*
 * Builds the request message that names a shop to the automation service.
 */
using Tobacco.Automation.GrpcModels;
using Tobacco.Company.Abstractions;

namespace Tobacco.Automation.GrpcClient;

internal static class CompanyExtensions
{
    public static CompanyBaseInfo GetCompany(this ICompany company) => new CompanyBaseInfo
    {
        CompanyCode = company.CompanyCode,
        CompanyName = company.CompanyName
    };
}

/*
 * Stand-in for the Tobacco.Company.Abstractions library, which no registry serves: the shop that a
 * caller implements and hands to the providers.
 */
namespace Tobacco.Company.Abstractions;

public interface ICompany
{
    string CompanyCode { get; }

    string CompanyName { get; }
}

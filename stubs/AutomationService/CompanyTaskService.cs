/*
 * Stand-in for the automation service's shop accounts: signs accounts in against the data file,
 * answers a shop's details and moves accounts between shops.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Tobacco.Automation.GrpcModels;
using Tobacco.Automation.GrpcProviders;

namespace Tobacco.Automation.StandIn;

public class CompanyTaskService(ShopStore store) : TobaccoAutomationCompanyTaskGrpcProvider.TobaccoAutomationCompanyTaskGrpcProviderBase
{
    public override Task<CompanyResponse> Authentication(CompanyAccountModel request, ServerCallContext context)
        => Task.FromResult(SignIn(request.Account, request.Password, null));

    public override Task<CompanyResponse> Authenticate(CompanyAuthenticateRequest request, ServerCallContext context)
        => Task.FromResult(SignIn(request.Account, request.Password, request.CompanyCode));

    public override Task<CompanyResponse> GetCompany(CompanyBaseInfo request, ServerCallContext context)
    {
        Shop shop = store.Find(request.CompanyCode);
        return Task.FromResult(shop == null
            ? new CompanyResponse { Error = ShopStore.UnknownShop(request.CompanyCode) }
            : new CompanyResponse { Result = shop.Company });
    }

    public override Task<Empty> UpdateCompanyAccount(CompanyAccountRequest request, ServerCallContext context)
    {
        Shop from = store.FindByAccount(request.Account)
            ?? throw new RpcException(new Status(StatusCode.NotFound, $"No account {request.Account}"));
        Shop to = store.Find(request.CompanyCode)
            ?? throw new RpcException(new Status(StatusCode.NotFound, ShopStore.UnknownShop(request.CompanyCode).Message));
        CompanyAccountModel account = from.Accounts.First(a => a.Account == request.Account);
        from.Accounts.Remove(account);
        to.Accounts.Add(account);
        return Task.FromResult(new Empty());
    }

    /// <summary>
    /// The account's shop when the password is right and, where a shop code is given, the account
    /// belongs to that shop.
    /// </summary>
    private CompanyResponse SignIn(string account, string password, string companyCode)
    {
        Shop shop = store.FindByAccount(account);
        if (shop == null || !shop.Accounts.Any(a => a.Account == account && a.Password == password))
            return new CompanyResponse { Error = new TaskError { Message = "Wrong account or password" } };
        if (companyCode != null && shop.Company.CompanyCode != companyCode)
            return new CompanyResponse { Error = new TaskError { Message = $"Account {account} does not belong to shop {companyCode}" } };
        return new CompanyResponse { Result = shop.Company };
    }
}

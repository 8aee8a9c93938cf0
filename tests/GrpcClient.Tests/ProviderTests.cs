/*
 * One test a job of the client, through AddTobaccoAutomationGrpcClient against the stand-in
 * service, then the rules that the jobs rest on.
 */
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcClient;
using Tobacco.Automation.GrpcClient.Abstractions;
using Tobacco.Company.Abstractions;
using Xunit;

namespace Tobacco.Automation.Tests;

public class ProviderTests(StandInFixture standIn) : IClassFixture<StandInFixture>
{
    private static readonly ICompany ShopOne = new Shop("S1", "Shop One");

    /// <summary>
    /// No shop in the data has code S9, so every job for it should come back as a failed result.
    /// </summary>
    private static readonly ICompany Unknown = new Shop("S9", "Nobody");

    private T Get<T>() => standIn.Services.GetRequiredService<T>();

    /// <summary>
    /// This is the same conversion as ToDateTimeForSeconds, so expected times match the client's
    /// results in any time zone.
    /// </summary>
    private static DateTime Local(long seconds) => DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;

    [Fact]
    public void RegistersFiveProviders()
    {
        // Port 1 is never dialed, because resolving a provider only builds its client and makes no
        // call.
        IServiceProvider services = new ServiceCollection()
            .AddTobaccoAutomationGrpcClient(options => options.Endpoint = "http://127.0.0.1:1")
            .BuildServiceProvider();
        Assert.NotNull(services.GetRequiredService<IAutomationTaskProvider>());
        Assert.NotNull(services.GetRequiredService<ICompanyTaskProvider>());
        Assert.NotNull(services.GetRequiredService<IOrderTaskProvider>());
        Assert.NotNull(services.GetRequiredService<IPurchaseScheduleTaskProvider>());
        Assert.NotNull(services.GetRequiredService<ISubmitTaskProvider>());
    }

    [Fact]
    public async Task PublishSendsEachTaskTypeAsItsNumberAndThePlannedTimeInSeconds()
    {
        IAutomationTaskProvider tasks = Get<IAutomationTaskProvider>();
        // With a Local kind, new DateTimeOffset(planned) below uses the machine's offset, the same
        // conversion the sent value rests on.
        DateTime planned = new DateTime(2026, 12, 19, 8, 30, 0, DateTimeKind.Local);
        await tasks.PublishAsync("T1", TaskType.PurchaseSchedule, planned);
        await tasks.PublishSubmitTaskAsync("T1", planned);
        await tasks.PublishTodayOrderTaskAsync("T1", planned);
        await tasks.PublishPurchaseScheduleTaskAsync("T1", planned);
        await tasks.PublishCompanyInfoTaskAsync("T1", planned);

        // The store keeps tasks from every test, so only this test's shop code T1 is counted.
        var published = standIn.Store.Tasks.Where(task => task.CompanyCode == "T1").ToList();
        // The enum numbers are Submit 0, TodayOrder 1, PurchaseSchedule 2 and CompanyInfo 3. The
        // explicit PurchaseSchedule call gives 2, then the four typed calls give 0, 1, 2 and 3.
        Assert.Equal([2, 0, 1, 2, 3], published.Select(task => task.TaskType));
        Assert.All(published, task => Assert.Equal(new DateTimeOffset(planned).ToUnixTimeSeconds(), task.PlannedExecutionTime));
    }

    [Fact]
    public async Task SignsInWithAccountAndPassword()
    {
        ITaskResult<ICompanyInfo> result = await Get<ICompanyTaskProvider>().AuthenticationAsync("one", "pw1");
        Assert.True(result.IsSuccessful);
        Assert.Equal("S1", result.Result.CompanyCode);
    }

    [Fact]
    public async Task SignsInForAKnownShop()
    {
        ITaskResult<ICompanyInfo> result = await Get<ICompanyTaskProvider>().AuthenticationAsync(ShopOne, "one", "pw1");
        Assert.True(result.IsSuccessful);
        Assert.Equal("Shop One", result.Result.CompanyName);
    }

    [Fact]
    public async Task ReadsAShopsDetails()
    {
        ITaskResult<ICompanyInfo> result = await Get<ICompanyTaskProvider>().GetCompanyInfoAsync(ShopOne);
        Assert.True(result.IsSuccessful);
        Assert.Equal(("S1", "Shop One", "十档", 10), (result.Result.CompanyCode, result.Result.CompanyName, result.Result.CurrentGrade, result.Result.CurrentLevel));
    }

    [Fact]
    public async Task MovesAnAccountToAShop()
    {
        ICompanyTaskProvider companies = Get<ICompanyTaskProvider>();
        // Signing in again answers the account's current shop, which proves the move; no other
        // test uses "mover".
        await companies.UpdateCompanyAccountAsync("mover", "S2");
        Assert.Equal("S2", (await companies.AuthenticationAsync("mover", "pwm")).Result.CompanyCode);
    }

    [Fact]
    public async Task OrdersTakeTheirQuantityAndTotalFromTheirLines()
    {
        ITaskResult<IEnumerable<IPurchaseOrder>> result = await Get<IOrderTaskProvider>().GetOrdersAsync(ShopOne);
        Assert.True(result.IsSuccessful);
        IPurchaseOrder order = Assert.Single(result.Result);
        // The total 42 is the sum of the two line amounts, 20 + 22, and the quantity 6 is the sum
        // of the line quantities.
        Assert.Equal(("O1", 6, 42m), (order.OrderCode, order.OrderQuantity, order.TotalAmount));
        Assert.Equal([20m, 22m], order.Products.Select(product => product.OrderAmount));
    }

    [Fact]
    public async Task ReadsTheOrderSubmittedToday()
    {
        ITaskResult<IPurchaseOrder> result = await Get<IOrderTaskProvider>().GetTodaySubmitedOrderAsync(ShopOne);
        Assert.True(result.IsSuccessful);
        // O1 is dated at the fixture's Now, so it counts as today's order only while no test
        // submits for S1.
        Assert.Equal(("O1", Local(StandInFixture.Now)), (result.Result.OrderCode, result.Result.OrderDate));
    }

    [Fact]
    public async Task TheOrderingWindowBeginsAtSubmitOrderTimeAndEndsAtTheDeadline()
    {
        ITaskResult<IPurchaseSchedule> result = await Get<IPurchaseScheduleTaskProvider>().GetPurchaseScheduleAsync(ShopOne);
        Assert.True(result.IsSuccessful);
        Assert.Equal(Local(1797552000), result.Result.BeginTime);
        Assert.Equal(Local(1797588000), result.Result.DeadlineTime);
        Assert.Equal(Local(1796054400), result.Result.BelongingMonth);
    }

    [Fact]
    public async Task ReadsAShopsOrderData()
    {
        ITaskResult<ISubmitData> result = await Get<ISubmitTaskProvider>().GetSubmitDataAsync(ShopOne);
        Assert.True(result.IsSuccessful);
        Assert.Equal(("S1", Local(1797555600), "按需订货", 2), (result.Result.CompanyCode, result.Result.PickedTime, result.Result.PurchaseStrategy, result.Result.RetryCount));
        ISubmitProduct product = Assert.Single(result.Result.Products);
        Assert.Equal(("P1", 10m, 12m, 5, 3), (product.ProductCode, product.OfficialWholesalePrice, product.RecoveryPrice, product.AvailableQuantity, product.OrderQuantity));
    }

    [Fact]
    public async Task SubmitsAShopsOrder()
    {
        // S2 is submitted, not S1, so S1's orders stay unchanged; only the date is checked because
        // the submit time is the moment of the call.
        ITaskResult<ISubmitData> result = await Get<ISubmitTaskProvider>().SubmitAsync(new Shop("S2", "Shop Two"));
        Assert.True(result.IsSuccessful);
        Assert.Equal(("S2", DateTime.Today), (result.Result.CompanyCode, result.Result.SubmitTime.Date));
    }

    [Fact]
    public async Task AnEmptyOrderListIsAFailedResult()
    {
        AssertFailed(await Get<IOrderTaskProvider>().GetOrdersAsync(new Shop("S3", "Shop Three")), "订单是空的");
    }

    [Fact]
    public async Task ARepliedErrorIsAFailedResultWithTheServicesMessage()
    {
        ICompanyTaskProvider companies = Get<ICompanyTaskProvider>();
        AssertFailed(await companies.AuthenticationAsync("one", "wrong"), "Wrong account or password");
        // The password is right, but "one" belongs to S1, so only the shop check fails.
        AssertFailed(await companies.AuthenticationAsync(new Shop("S2", "Shop Two"), "one", "pw1"), "Account one does not belong to shop S2");
        AssertFailed(await companies.GetCompanyInfoAsync(Unknown), "No shop with code S9");
        AssertFailed(await Get<IOrderTaskProvider>().GetOrdersAsync(Unknown), "No shop with code S9");
        AssertFailed(await Get<IOrderTaskProvider>().GetTodaySubmitedOrderAsync(Unknown), "No shop with code S9");
        AssertFailed(await Get<IPurchaseScheduleTaskProvider>().GetPurchaseScheduleAsync(Unknown), "No shop with code S9");
        AssertFailed(await Get<ISubmitTaskProvider>().GetSubmitDataAsync(Unknown), "No shop with code S9");
        AssertFailed(await Get<ISubmitTaskProvider>().SubmitAsync(Unknown), "No shop with code S9");
    }

    private static void AssertFailed<T>(ITaskResult<T> result, string message)
    {
        Assert.False(result.IsSuccessful);
        Assert.Equal(message, result.ErrorMessage);
        // A failed result must carry no Result, which is why the example skips Show on failure.
        Assert.Null(result.Result);
    }

    /// <summary>
    /// A private record in this class, so the tests do not depend on the example's Shop.
    /// </summary>
    private record Shop(string CompanyCode, string CompanyName) : ICompany;
}

/*
 * The library's example: does a caller's part and no more. It registers the client, names a shop,
 * runs every job of the five providers for it and prints each result.
 * Usage: dotnet run --project examples/ShopClient -- <endpoint> <company code> <company name> <account> <password>
 */
using System.Collections;
using Microsoft.Extensions.DependencyInjection;
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcClient;
using Tobacco.Automation.GrpcClient.Abstractions;
using Tobacco.Company.Abstractions;

if (args.Length < 5)
{
    Console.WriteLine("Usage: ShopClient <endpoint> <company code> <company name> <account> <password>");
    // A non-zero exit code tells a script that the arguments were missing, since nothing has been
    // sent yet.
    return 1;
}

ServiceProvider services = new ServiceCollection()
    .AddTobaccoAutomationGrpcClient(options => options.Endpoint = args[0])
    .BuildServiceProvider();
ICompany shop = new Shop(args[1], args[2]);
string account = args[3], password = args[4];

IAutomationTaskProvider tasks = services.GetRequiredService<IAutomationTaskProvider>();
// The five publish calls share one planned time, one hour from now in local time.
DateTime planned = DateTime.Now.AddHours(1);
await tasks.PublishAsync(shop.CompanyCode, TaskType.CompanyInfo, planned);
await tasks.PublishSubmitTaskAsync(shop.CompanyCode, planned);
await tasks.PublishTodayOrderTaskAsync(shop.CompanyCode, planned);
await tasks.PublishPurchaseScheduleTaskAsync(shop.CompanyCode, planned);
await tasks.PublishCompanyInfoTaskAsync(shop.CompanyCode, planned);
Console.WriteLine($"== Publish: five tasks for {shop.CompanyCode} planned for {planned:yyyy-MM-dd HH:mm:ss}");

ICompanyTaskProvider companies = services.GetRequiredService<ICompanyTaskProvider>();
Print("Authentication(account, password)", await companies.AuthenticationAsync(account, password));
Print("Authentication(company, account, password)", await companies.AuthenticationAsync(shop, account, password));
Print("GetCompanyInfo", await companies.GetCompanyInfoAsync(shop));
// This runs after both sign-ins because it reassigns the account; from then on, signing in answers
// the new shop.
await companies.UpdateCompanyAccountAsync(account, shop.CompanyCode);
Console.WriteLine($"== UpdateCompanyAccount: {account} moved to {shop.CompanyCode}");

IOrderTaskProvider orders = services.GetRequiredService<IOrderTaskProvider>();
Print("GetOrders", await orders.GetOrdersAsync(shop));

IPurchaseScheduleTaskProvider schedules = services.GetRequiredService<IPurchaseScheduleTaskProvider>();
Print("GetPurchaseSchedule", await schedules.GetPurchaseScheduleAsync(shop));

ISubmitTaskProvider submits = services.GetRequiredService<ISubmitTaskProvider>();
Print("GetSubmitData", await submits.GetSubmitDataAsync(shop));
Print("Submit", await submits.SubmitAsync(shop));
Print("GetTodaySubmitedOrder", await orders.GetTodaySubmitedOrderAsync(shop));
return 0;

// On failure only the service's message is printed, and Show is called only on success, so a
// failed result's Result is never walked.
static void Print<T>(string job, ITaskResult<T> result)
{
    Console.WriteLine($"== {job}: {(result.IsSuccessful ? "success" : "failed, " + result.ErrorMessage)}");
    if (result.IsSuccessful) Show(result.Result, "   ");
}

// Prints each public property of a result, and the lines of its lists one by one.
static void Show(object value, string indent)
{
    // Lists are checked first, so an order list prints a "-" per order and each order's properties
    // three spaces deeper.
    if (value is IEnumerable items)
    {
        foreach (object item in items)
        {
            Console.WriteLine($"{indent}-");
            Show(item, indent + "   ");
        }
        return;
    }
    foreach (var property in value.GetType().GetProperties())
    {
        object field = property.GetValue(value);
        // A string is IEnumerable too, so it is excluded here to print whole rather than char by
        // char; a null property fails both tests and prints as "Name: " with nothing after it.
        if (field is IEnumerable and not string)
        {
            Console.WriteLine($"{indent}{property.Name}:");
            Show(field, indent + "   ");
        }
        else Console.WriteLine($"{indent}{property.Name}: {field}");
    }
}

/// <summary>
/// The positional properties implement ICompany, which is all a caller must supply.
/// </summary>
record Shop(string CompanyCode, string CompanyName) : ICompany;

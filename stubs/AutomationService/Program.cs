/*
 * Stand-in for the automation service, which runs shop jobs against the ordering site and can't be
 * had here: a gRPC server over plain HTTP/2 that answers the five services from a data file.
 * Start: dotnet run --project stubs/AutomationService -- <data file> --urls http://127.0.0.1:5000
 */
using Microsoft.AspNetCore.Server.Kestrel.Core;

namespace Tobacco.Automation.StandIn;

public static class Program
{
    public static void Main(string[] args) => Build(args).Run();

    /// <summary>
    /// The first argument names the data file; the rest go to ASP.NET Core, such as --urls.
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        WebApplicationBuilder builder = WebApplication.CreateBuilder(args.Skip(1).ToArray());
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
        builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureEndpointDefaults(endpoint => endpoint.Protocols = HttpProtocols.Http2));
        builder.Services.AddGrpc();
        builder.Services.AddSingleton(new ShopStore(args[0]));

        WebApplication app = builder.Build();
        app.MapGrpcService<AutomationTaskService>();
        app.MapGrpcService<CompanyTaskService>();
        app.MapGrpcService<OrderTaskService>();
        app.MapGrpcService<PurchaseScheduleTaskService>();
        app.MapGrpcService<SubmitTaskService>();
        return app;
    }
}

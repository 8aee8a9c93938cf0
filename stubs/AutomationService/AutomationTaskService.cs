/*
 * Stand-in for the automation service's task scheduling: records each published task and prints
 * it.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcProviders;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Automation.StandIn;

public class AutomationTaskService(ShopStore store) : TobaccoAutomationTaskGrpcProvider.TobaccoAutomationTaskGrpcProviderBase
{
    public override Task<Empty> Publish(PublishTaskRequest request, ServerCallContext context)
    {
        store.Tasks.Add(request);
        Console.WriteLine($"Task published: company {request.CompanyCode}, type {request.TaskType} ({(TaskType)request.TaskType}), planned for {request.PlannedExecutionTime.ToDateTimeForSeconds():yyyy-MM-dd HH:mm:ss}");
        return Task.FromResult(new Empty());
    }
}

/*
 * Schedules background jobs on the remote service for a shop identified by its company code. Every
 * public method funnels into PublishAsync, which sends one request holding the code, the task type
 * as an integer and the planned run time as seconds. The four named methods only fix which task
 * type is sent.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcClient.Abstractions;
using Tobacco.Automation.GrpcProviders;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Automation.GrpcClient.Providers;

internal class AutomationTaskProvider : IAutomationTaskProvider
{
    private readonly TobaccoAutomationTaskGrpcProvider.TobaccoAutomationTaskGrpcProviderClient _taskGrpcProvider;

    public AutomationTaskProvider(TobaccoAutomationTaskGrpcProvider.TobaccoAutomationTaskGrpcProviderClient taskGrpcProvider)
    {
        _taskGrpcProvider = taskGrpcProvider;
    }
    /// <summary>
    /// The reply is awaited but not read, so the caller learns nothing beyond completion. A failing
    /// call surfaces as the exception thrown by the gRPC client, not as a result object.
    /// </summary>
    public async Task PublishAsync(string companyCode, TaskType taskType, DateTime plannedExecutionTime)
    {
        // The enum is sent as its integer value, so the numbering of TaskType must match what the
        // service expects. For example, PublishSubmitTaskAsync sends TaskType.Submit cast to int,
        // with the time converted by ToUnixTimeSeconds.
        await _taskGrpcProvider.PublishAsync(new PublishTaskRequest
        {
            CompanyCode = companyCode,
            TaskType = (int)taskType,
            PlannedExecutionTime = plannedExecutionTime.ToUnixTimeSeconds()
        });
    }

    /// <summary>
    /// 发布企业信息任务
    /// </summary>
    /// <param name="companyCode"></param>
    /// <param name="plannedExecutionTime"></param>
    /// <returns></returns>
    public Task PublishCompanyInfoTaskAsync(string companyCode, DateTime plannedExecutionTime)
        => PublishAsync(companyCode, TaskType.CompanyInfo, plannedExecutionTime);

    /// <summary>
    /// 发布采购计划任务
    /// </summary>
    /// <param name="companyCode"></param>
    /// <param name="plannedExecutionTime"></param>
    /// <returns></returns>
    public Task PublishPurchaseScheduleTaskAsync(string companyCode, DateTime plannedExecutionTime)
                => PublishAsync(companyCode, TaskType.PurchaseSchedule, plannedExecutionTime);

    /// <summary>
    /// 发布采购任务
    /// </summary>
    /// <param name="companyCode"></param>
    /// <param name="plannedExecutionTime"></param>
    /// <returns></returns>
    public Task PublishSubmitTaskAsync(string companyCode, DateTime plannedExecutionTime)
                   => PublishAsync(companyCode, TaskType.Submit, plannedExecutionTime);

    /// <summary>
    /// 发布订单汇总任务
    /// </summary>
    /// <param name="companyCode"></param>
    /// <param name="plannedExecutionTime"></param>
    /// <returns></returns>
    public Task PublishTodayOrderTaskAsync(string companyCode, DateTime plannedExecutionTime)
                  => PublishAsync(companyCode, TaskType.TodayOrder, plannedExecutionTime);
}

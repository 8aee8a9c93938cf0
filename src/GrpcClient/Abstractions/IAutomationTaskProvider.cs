/*
 * Declares how shop software schedules background jobs on the remote service: one general publish
 * call taking a task type, and four shortcuts that each fix one type.
 */
using Tobacco.Automation.Abstractions;

namespace Tobacco.Automation.GrpcClient.Abstractions;

public interface IAutomationTaskProvider
{
    /// <summary>
    /// Takes the company code, the job kind and the planned run time. AutomationTaskProvider sends
    /// the type as an integer and the time as seconds, and returns once the service has replied,
    /// ignoring the reply.
    /// </summary>
    Task PublishAsync(string companyCode, TaskType taskType, DateTime plannedExecutionTime);

    /// <summary>
    /// 发布采购任务
    /// </summary>
    /// <param name="companyCode"></param>
    /// <param name="plannedExecutionTime"></param>
    /// <returns></returns>
    Task PublishSubmitTaskAsync(string companyCode, DateTime plannedExecutionTime);

    /// <summary>
    /// 发布订单汇总任务
    /// </summary>
    /// <param name="companyCode"></param>
    /// <param name="plannedExecutionTime"></param>
    /// <returns></returns>
    Task PublishTodayOrderTaskAsync(string companyCode, DateTime plannedExecutionTime);

    /// <summary>
    /// 发布采购计划任务
    /// </summary>
    /// <param name="companyCode"></param>
    /// <param name="plannedExecutionTime"></param>
    /// <returns></returns>
    Task PublishPurchaseScheduleTaskAsync(string companyCode, DateTime plannedExecutionTime);

    /// <summary>
    /// 发布企业信息任务
    /// </summary>
    /// <param name="companyCode"></param>
    /// <param name="plannedExecutionTime"></param>
    /// <returns></returns>
    Task PublishCompanyInfoTaskAsync(string companyCode, DateTime plannedExecutionTime);
}

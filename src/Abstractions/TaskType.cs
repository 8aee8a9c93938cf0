/*
 * Names the kinds of background job that a shop can have scheduled on the automation service; each
 * is sent as its number.
 */
namespace Tobacco.Automation.Abstractions;

public enum TaskType
{
    /// <summary>
    /// 采购任务
    /// </summary>
    Submit,

    /// <summary>
    /// 订单汇总任务
    /// </summary>
    TodayOrder,

    /// <summary>
    /// 采购计划任务
    /// </summary>
    PurchaseSchedule,

    /// <summary>
    /// 企业信息任务
    /// </summary>
    CompanyInfo
}

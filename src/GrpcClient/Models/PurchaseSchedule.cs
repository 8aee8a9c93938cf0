/*
 * Holds a shop's ordering window and the month it belongs to, converting three second-based
 * timestamps from the service message into DateTime values.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Automation.GrpcClient.Models;

internal class PurchaseSchedule : IPurchaseSchedule
{
    /// <summary>
    /// 下单开始时间
    /// </summary>
    public DateTime BeginTime { get; set; }

    /// <summary>
    /// 下单截止时间
    /// </summary>
    public DateTime DeadlineTime { get; set; }

    /// <summary>
    /// 所属月
    /// </summary>
    public DateTime BelongingMonth { get; set; }

    /// <summary>
    /// Note the renaming: BeginTime comes from SubmitOrderTime, and DeadlineTime comes from
    /// SubmitOrderDeadline.
    /// </summary>
    public PurchaseSchedule(PurchaseScheduleModel schedule)
    {
        BeginTime = schedule.SubmitOrderTime.ToDateTimeForSeconds();
        DeadlineTime = schedule.SubmitOrderDeadline.ToDateTimeForSeconds();
        BelongingMonth = schedule.BelongingMonth.ToDateTimeForSeconds();
    }
}

/*
 * A shop's ordering window and the month it belongs to.
 */
namespace Tobacco.Automation.Abstractions;

public interface IPurchaseSchedule
{
    /// <summary>
    /// 下单开始时间
    /// </summary>
    DateTime BeginTime { get; }

    /// <summary>
    /// 下单截止时间
    /// </summary>
    DateTime DeadlineTime { get; }

    /// <summary>
    /// 所属月
    /// </summary>
    DateTime BelongingMonth { get; }
}

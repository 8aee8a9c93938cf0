/*
 * The order data of a shop: what it may order and what it submits.
 */
namespace Tobacco.Automation.Abstractions;

public interface ISubmitData
{
    string CompanyCode { get; }

    IEnumerable<ISubmitProduct> Products { get; }

    /// <summary>
    /// 今日受领时间
    /// </summary>
    DateTime PickedTime { get; }

    /// <summary>
    /// 提报时间
    /// </summary>
    DateTime SubmitTime { get; }

    /// <summary>
    /// 当前同意数量
    /// </summary>
    int CurrentAgreedQuantity { get; }

    /// <summary>
    /// 提报分配参考日
    /// </summary>
    DateTime ReferenceDate { get; }

    /// <summary>
    /// 采购策略
    /// </summary>
    string PurchaseStrategy { get; }

    /// <summary>
    /// 重试次数
    /// </summary>
    int RetryCount { get; }
}

/*
 * Holds the order data the service returns for a shop, copied from its message with the three
 * timestamps converted to DateTime and each product line wrapped in a SubmitProduct. Both
 * SubmitTaskProvider methods return this shape.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Automation.GrpcClient.Models;
internal class SubmitData : ISubmitData
{
    public string CompanyCode { get; set; }

    /// <summary>
    /// The empty default is always replaced by the constructor.
    /// </summary>
    public IEnumerable<ISubmitProduct> Products { get; set; } = Array.Empty<ISubmitProduct>();

    /// <summary>
    /// 今日受领时间
    /// </summary>
    public DateTime PickedTime { get; set; }

    /// <summary>
    /// 提报时间
    /// </summary>
    public DateTime SubmitTime { get; set; }

    /// <summary>
    /// 当前同意数量
    /// </summary>
    public int CurrentAgreedQuantity { get; set; }

    /// <summary>
    /// 提报分配参考日
    /// </summary>
    public DateTime ReferenceDate { get; set; }

    /// <summary>
    /// 采购策略
    /// </summary>
    public string PurchaseStrategy { get; set; }

    /// <summary>
    /// 重试次数
    /// </summary>
    public int RetryCount { get; set; }

    public SubmitData(SubmitDataModel submitData)
    {
        CompanyCode = submitData.CompanyCode;
        CurrentAgreedQuantity = submitData.CurrentAgreedQuantity;
        PurchaseStrategy = submitData.PurchaseStrategy;
        RetryCount = submitData.RetryCount;
        PickedTime = submitData.PickedTime.ToDateTimeForSeconds();
        ReferenceDate = submitData.ReferenceDate.ToDateTimeForSeconds();
        SubmitTime = submitData.SubmitTime.ToDateTimeForSeconds();
        // Lazy Select: enumerating Products builds new SubmitProduct objects each time, read from
        // the message this object was made from.
        Products = submitData.Products.Select(a => new SubmitProduct(a));
    }
}

/*
 * A shop's order, with its quantity and total summed from its lines.
 */
namespace Tobacco.Automation.Abstractions;

public interface IPurchaseOrder
{
    /// <summary>
    /// 企业编码
    /// </summary>
    string CompanyCode { get; }

    /// <summary>
    /// 订单号
    /// </summary>
    string OrderCode { get; }

    /// <summary>
    /// 订货日期
    /// </summary>
    DateTime OrderDate { get; }

    /// <summary>
    /// 订购数量
    /// </summary>
    int OrderQuantity { get; }

    /// <summary>
    /// 总金额
    /// </summary>
    decimal? TotalAmount { get; }

    IEnumerable<IPurchaseOrderProduct> Products { get; }

    /// <summary>
    /// 订单状态
    /// </summary>
    string OrderStatus { get; }
}

/*
 * One line of a shop's order.
 */
namespace Tobacco.Automation.Abstractions;

public interface IPurchaseOrderProduct
{
    /// <summary>
    /// 订单数量
    /// </summary>
    int OrderQuantity { get; }

    /// <summary>
    /// 官方批发价
    /// </summary>
    decimal? OfficialWholesalePrice { get; }

    /// <summary>
    /// 商品编码
    /// </summary>
    string ProductCode { get; }

    /// <summary>
    /// 商品名称
    /// </summary>
    string ProductName { get; }

    /// <summary>
    /// 金额
    /// </summary>
    decimal? OrderAmount { get; }

    /// <summary>
    /// 箱码
    /// </summary>
    string BoxBarCode { get; }
}

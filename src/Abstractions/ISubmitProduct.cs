/*
 * One product line of a shop's order data.
 */
namespace Tobacco.Automation.Abstractions;

public interface ISubmitProduct
{
    /// <summary>
    /// 商品编码
    /// </summary>
    string ProductCode { get; }

    /// <summary>
    /// 商品名称
    /// </summary>
    string ProductName { get; }

    /// <summary>
    /// 官方批发价
    /// </summary>
    decimal? OfficialWholesalePrice { get; }

    /// <summary>
    /// 回收价
    /// </summary>
    decimal? RecoveryPrice { get; }

    /// <summary>
    /// 卷烟总数
    /// </summary>
    int AvailableQuantity { get; }

    /// <summary>
    /// 订单数量
    /// </summary>
    int OrderQuantity { get; }

    /// <summary>
    /// 箱码
    /// </summary>
    string BoxBarCode { get; }
}

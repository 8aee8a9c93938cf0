/*
 * Holds one product line of the order data, copied from the service message. The two prices become
 * nullable decimals through ToDecimal, while codes, names and both quantities are copied
 * unchanged.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Automation.GrpcClient.Models;
internal class SubmitProduct : ISubmitProduct
{
    /// <summary>
    /// 商品编码
    /// </summary>
    public string ProductCode { get; set; }

    /// <summary>
    /// 商品名称
    /// </summary>
    public string ProductName { get; set; }

    /// <summary>
    /// 官方批发价
    /// </summary>
    public decimal? OfficialWholesalePrice { get; set; }

    /// <summary>
    /// 回收价
    /// </summary>
    public decimal? RecoveryPrice { get; set; }

    /// <summary>
    /// 卷烟总数
    /// </summary>
    public int AvailableQuantity { get; set; }

    /// <summary>
    /// 订单数量
    /// </summary>
    public int OrderQuantity { get; set; }

    /// <summary>
    /// 箱码
    /// </summary>
    public string BoxBarCode { get; set; }

    /// <summary>
    /// AvailableQuantity and OrderQuantity are separate message fields kept side by side. Nothing
    /// here relates them, so an order quantity above the available count passes through as given.
    /// </summary>
    public SubmitProduct(SubmitProductModel product)
    {
        ProductCode = product.ProductCode;
        ProductName = product.ProductName;
        AvailableQuantity = product.AvailableQuantity;
        OfficialWholesalePrice = product.OfficialWholesalePrice.ToDecimal();
        OrderQuantity = product.OrderQuantity;
        RecoveryPrice = product.RecoveryPrice.ToDecimal();
        BoxBarCode = product.BoxBarCode;
    }
}

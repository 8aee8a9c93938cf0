/*
 * Holds one order line converted from the service message, with the price turned into a nullable
 * decimal and the line amount derived on each read.
 */
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcModels;
using Yangtao.Hosting.Extensions;

namespace Tobacco.Automation.GrpcClient.Models;

/// <summary>
/// OrderAmount is price times quantity, computed on every read, and is null whenever the price is
/// null; 3 units at 12.5 give 37.5. PurchaseOrder sums these amounts for its total.
/// </summary>
internal class PurchaseOrderProduct : IPurchaseOrderProduct
{
    /// <summary>
    /// 订单数量
    /// </summary>
    public int OrderQuantity { get; set; }

    /// <summary>
    /// 官方批发价
    /// </summary>
    public decimal? OfficialWholesalePrice { get; set; }

    /// <summary>
    /// 商品编码
    /// </summary>
    public string ProductCode { get; set; }

    /// <summary>
    /// 商品名称
    /// </summary>
    public string ProductName { get; set; }

    /// <summary>
    /// 金额
    /// </summary>
    public decimal? OrderAmount => OfficialWholesalePrice * OrderQuantity;

    /// <summary>
    /// 箱码
    /// </summary>
    public string BoxBarCode { get; set; }

    public PurchaseOrderProduct(PurchaseOrderProductModel product)
    {
        ProductCode = product.ProductCode;
        ProductName = product.ProductName;
        OrderQuantity = product.OrderQuantity;
        OfficialWholesalePrice = product.OfficialWholesalePrice.ToDecimal();
        BoxBarCode = product.BoxBarCode;
    }
}

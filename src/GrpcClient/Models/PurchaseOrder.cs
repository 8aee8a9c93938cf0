/*
 * Turns a service order message into an order whose quantity and total are recomputed from its
 * product lines.
 */
using System;
using System.Linq;
using Yangtao.Hosting.Extensions;
using Tobacco.Automation.Abstractions;
using Tobacco.Automation.GrpcModels;

namespace Tobacco.Automation.GrpcClient.Models;

internal class PurchaseOrder : IPurchaseOrder
{
    /// <summary>
    /// 企业编码
    /// </summary>
    public string CompanyCode { get; set; }

    /// <summary>
    /// 订单号
    /// </summary>
    public string OrderCode { get; set; }

    /// <summary>
    /// 订货日期
    /// </summary>
    public DateTime OrderDate { get; set; }

    /// <summary>
    /// 订购数量
    /// </summary>
    public int OrderQuantity { get; set; }

    /// <summary>
    /// 总金额
    /// </summary>
    public decimal? TotalAmount { get; set; }

    public IEnumerable<IPurchaseOrderProduct> Products { get; set; } = Array.Empty<PurchaseOrderProduct>();

    /// <summary>
    /// 订单状态
    /// </summary>
    public string OrderStatus { get; set; }

    public PurchaseOrder(PurchaseOrderModel order)
    {
        CompanyCode = order.CompanyCode;
        OrderCode = order.OrderCode;
        OrderDate = order.OrderDate.ToDateTimeForSeconds();
        OrderQuantity = order.OrderQuantity;
        TotalAmount = order.TotalAmount.ToDecimal();
        // Lazy Select: each enumeration of Products builds fresh PurchaseOrderProduct objects from
        // the message.
        Products = order.Products.Select(a => new PurchaseOrderProduct(a));
        OrderStatus = order.OrderStatus;

        // The server's quantity and total are replaced by sums over the lines whenever they
        // differ, so the stored values always match the products. For example, lines of 2 at 10
        // and 4 at 5.5 give a quantity of 6 and a total of 42.
        var orderQuantity = order.Products.Sum(a => a.OrderQuantity);
        if (OrderQuantity != orderQuantity) OrderQuantity = orderQuantity;
        // Summing the nullable amounts skips lines with no price, and an empty product list gives
        // 0 for both the quantity and the total.
        var amount = Products.Sum(a => a.OrderAmount);
        if (TotalAmount != amount) TotalAmount = amount;
    }
}

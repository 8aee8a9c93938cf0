/*
 * A shop's details as the automation service knows them.
 */
namespace Tobacco.Automation.Abstractions;

public interface ICompanyInfo
{
    /// <summary>
    /// 企业编码
    /// </summary>
    string CompanyCode { get; }

    /// <summary>
    /// 企业简称
    /// </summary>
    string CompanyAbbreviation { get; }

    /// <summary>
    /// 企业名称
    /// </summary>
    string CompanyName { get; }

    /// <summary>
    /// 客户经理
    /// </summary>
    string AccountManager { get; }

    /// <summary>
    /// 地址
    /// </summary>
    string Address { get; }

    /// <summary>
    /// 营销片区客户经理
    /// </summary>
    string CustomerManager { get; }

    /// <summary>
    /// 客户简码
    /// </summary>
    string CustomerShortCode { get; }

    /// <summary>
    /// 客户许可证号
    /// </summary>
    string LicenseCode { get; }

    /// <summary>
    /// 零售许可证有效期
    /// </summary>
    string LicenseExpiryDate { get; }

    /// <summary>
    /// 市场类别
    /// </summary>
    string MarketCategory { get; }

    /// <summary>
    /// 市场营销中心
    /// </summary>
    string MarketingCenter { get; }

    /// <summary>
    /// 市场营销部
    /// </summary>
    string MarketingDepartment { get; }

    /// <summary>
    /// 零售类别
    /// </summary>
    string RetailCategory { get; }

    /// <summary>
    /// 当前档位等级
    /// </summary>
    string CurrentGrade { get; }

    /// <summary>
    /// 当前档位
    /// </summary>
    int CurrentLevel { get; }
}
